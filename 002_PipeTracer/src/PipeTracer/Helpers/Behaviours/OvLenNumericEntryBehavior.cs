/*
 * Marks a CustomEntry's text red unless it is one or two digits with up to three optional
 * decimals, re-checking after each text change. Unlike the other entry behaviours, the format
 * ignores the units system.
 */
using PipeTracer.CustomControllers;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Behaviours
{
    public class OvLenNumericEntryBehavior : Behavior<CustomEntry>
    {
        private const string NumericRegexPattern = "^\\d{1,2}(\\.\\d{1,3})?$";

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
            var entry = sender as Entry;

            if (entry != null && entry != null)
            {
                // Empty or null text fails the check, so a cleared field turns red.
                var unescapeText = entry.Text != null && Regex.IsMatch(entry.Text, NumericRegexPattern);

                entry.TextColor = unescapeText ? Color.Black : Color.Red;
            }
        }
    }
}
