/*
 * Popup page that cleans what the user types into its length and make-up-loss entries. The
 * constructor picks the maximum length and the validating handler for the three make-up-loss
 * fields from the current units system and a mixed-units setting. It also sets the sub-assembly
 * length placeholder. Length text has commas turned into dots and minus signs removed.
 * Make-up-loss text either follows a decimal-separator setting or is trimmed back to a partial
 * decimal or fraction pattern.
 */
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditOverallLengthPage : PopupPage
    {
        /// <summary>
        /// Re-entry guard, because setting NewLength.Text from inside LengthTextChange raises
        /// TextChanged again.
        /// </summary>
        private bool _isHandlingTextChanged;
        public EditOverallLengthPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the fields this method reads and
            // rewires.
            SetMakeUpLossMaxLength();

            SetOvlenSubAssemblyPlaceholder();
        }


        void LengthTextChange(object sender, TextChangedEventArgs e)
        {
            if (_isHandlingTextChanged) return;

            _isHandlingTextChanged = true;

            if ((sender as Entry).Text == null)
            {
                _isHandlingTextChanged = false;
                return;
            }

            Entry entry = sender as Entry;

            string text = entry.Text.Replace(",", ".");
            text = text.Replace("-", "");

            // The text is written back only when normalising changed it, for example "-1,5"
            // becomes "1.5".
            if (entry.Text != text)
            {
                NewLength.Text = text;
            }

            _isHandlingTextChanged = false;
        }

        void SetOvlenSubAssemblyPlaceholder()
        {
            // Units system id 2 gets three integer digits and two decimals; every other id gets
            // two integer digits and three decimals.
            if (PipeTracerShared.Model.UnitsSystems.Instance.Current.Id == 2)
            {
                NewLengthSubA.Placeholder = "000.00";
            }
            else
            {
                NewLengthSubA.Placeholder = "00.000";
            }
        }

        void MakeUpLossField_TextChanged(object sender, TextChangedEventArgs e)
        {
            if ((sender as Entry).Text == null) return;

            Entry entry = sender as Entry;
            // The setting is read on every keystroke; 1 selects a comma as the separator and any
            // other value selects a dot.
            int excelVersion = PipeTracerShared.Utilities.Settings.GetInt("EXCEL_DECIMAL_SEPARATOR");

            if (excelVersion == 1)
            {

                if (e.NewTextValue.Contains("."))
                {
                    entry.Text = entry.Text.Replace(".", ",");
                }
            }
            else
            {
                if (e.NewTextValue.Contains(","))
                {
                    entry.Text = entry.Text.Replace(",", ".");
                }
            }
            // Minus signs are removed after the separator swap whichever separator is in use.
            entry.Text = entry.Text.Replace("-", "");
        }

        void SetMakeUpLossMaxLength()
        {
            // Units system 1, or the mixed-units setting stored as the string "True", keeps a
            // three-character limit. Otherwise the limit is six characters, enough for a fraction
            // such as "12 3/4", and the fraction validator is used.
            if (PipeTracerShared.Model.UnitsSystems.Instance.Current == PipeTracerShared.Model.UnitsSystems.Instance.Get(1) || PipeTracerShared.Utilities.Settings.GetString("MIX_UNITS_SYSTEM") == "True")
            {
                MakeUpLossField.MaxLength = 3;
                MakeUpLossTopField.MaxLength = 3;
                MakeUpLossBottomField.MaxLength = 3;
            }
            else
            {
                MakeUpLossField.MaxLength = 6;
                // The old handler is detached first so only the fraction validator runs on these
                // fields.
                MakeUpLossField.TextChanged -= MakeUpLossField_TextChanged;
                MakeUpLossField.TextChanged += FractionFieldTextChange;

                MakeUpLossTopField.MaxLength = 6;
                MakeUpLossTopField.TextChanged -= MakeUpLossField_TextChanged;
                MakeUpLossTopField.TextChanged += FractionFieldTextChange;

                MakeUpLossBottomField.MaxLength = 6;
                MakeUpLossBottomField.TextChanged -= MakeUpLossField_TextChanged;
                MakeUpLossBottomField.TextChanged += FractionFieldTextChange;
            }
        }

        public void FractionFieldTextChange(object sender, TextChangedEventArgs e)
        {
            if ((sender as Entry).Text == null) return;

            var entry = sender as Entry;
            // Commas become dots before matching, so the decimal patterns only need to test dots.
            entry.Text = entry.Text.Replace(",", ".");
            bool requiresChange = true;

            // Each pattern accepts a prefix of a valid value, so a half-typed entry survives.
            // Decimals allow up to two integer digits and three decimals; fractions build up as
            // whole number, space, numerator, slash, then denominator.
            List<string> incompletePatternsDecimal = new List<string>() { @"^\d{1,2}$", @"^\d{1,2}(\.)?$", @"^\d{1,2}(\.(\d{1,3}))?$" };
            List<string> incompletePatternsFractions = new List<string>() { @"^\d{1,2}$", @"^\d{1,2}[ ]$", @"^\d{1,2}[ ]\d{1,2}$", @"^\d{1,2}[ ]\d{1,2}[/]$", @"^\d{1,2}[ ]\d{1,2}[/]\d{1,2}?$" };
            foreach (var pattern in incompletePatternsDecimal)
            {
                if (Regex.Match(entry.Text, pattern).Success)
                {
                    requiresChange = false;
                }
            }
            if (requiresChange)
            {
                foreach (var pattern in incompletePatternsFractions)
                {
                    if (Regex.Match(entry.Text, pattern).Success)
                    {
                        requiresChange = false;
                    }
                }
            }
            if (requiresChange && !string.IsNullOrEmpty(entry.Text))
            {
                // Only the last character is dropped, for example "12.3456" becomes "12.345".
                // Empty text matches no pattern but is excluded here.
                entry.Text = entry.Text.Remove(entry.Text.Length - 1);
            }
        }
    }
}
