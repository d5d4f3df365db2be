/*
 * Validates a CustomEntry on each text change, colouring the text black for a match and red
 * otherwise. The accepted format is chosen by the current units system and the mixed-units
 * setting. A flag keeps the handler from being re-entered while it runs.
 */
using PipeTracer.CustomControllers;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Behaviours
{
    public class OvLenSubAssemblyEntryBehavior : Behavior<CustomEntry>
    {
        /// <summary>
        /// Default format is up to three whole digits and up to two decimals, so "123.45" passes
        /// and "12.345" fails. The branch below reverses these limits to two digits and three
        /// decimals.
        /// </summary>
        private string NumericRegexPattern = "^\\d{1,3}(\\.\\d{1,2})?$";
        private bool _isHandlingTextChanged = false;

        protected override void OnAttachedTo(CustomEntry entry)
        {
            entry.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(CustomEntry entry)
        {
            entry.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(entry);
        }

        private void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            // The flag is set for the whole handler body and cleared at its end, so a nested
            // TextChanged raised during validation returns at once.
            if (_isHandlingTextChanged)
            {
                return;
            }


            _isHandlingTextChanged = true;

            var entry = sender as Entry;

            if (entry != null)
            {
                var pattern = NumericRegexPattern;

                if (PipeTracerShared.Model.UnitsSystems.Instance.Current.Id == 1
                    || PipeTracerShared.Utilities.Settings.GetBool("MIX_UNITS_SYSTEM"))
                {
                    // when units are imperial are imperial or in mix(imperial fractions are allowed)
                    pattern = "^\\d{1,2}(\\.\\d{1,3})?$";
                }

                if (entry != null)
                {
                    var unescapeText = entry.Text != null && Regex.IsMatch(entry.Text, pattern);
                    entry.TextColor = unescapeText ? Color.Black : Color.Red;
                }
            }

            _isHandlingTextChanged = false;
        }
    }
}
