/*
 * Sets up input hints for the sub-assembly creation page and cleans what the user types. Each time
 * the page appears, the inner entries of the overall-length and two Mul controls get placeholders,
 * plus a max length for the Mul ones. The choice depends on whether the current units system has
 * Id 1 or the mixed-units setting is on. Text-change handlers then restrict or normalize the typed
 * values.
 */
using PipeTracer.Views.Yard_Operations.Baptizer;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PipeTracer.CustomControllers;
using Xamarin.Forms.PlatformConfiguration;

namespace PipeTracer.Views.Yard_Operations.Baptizer
{
	public partial class CreationSubAssemblyPage : ContentPage
	{
		public CreationSubAssemblyPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Runs on every appearance, so the current units setting is read again each time; the
			// custom controls expose their inner Entry under the name "entry".
			this.AddMaskToEntryOverallLength(this.TotalOverallLengthEntry.FindByName<Entry>("entry"));
			this.AddMaskToEntryMul(this.MulTopEntry.FindByName<Entry>("entry"));
			this.AddMaskToEntryMul(this.MulBottomEntry.FindByName<Entry>("entry"));
		}

		private void AddMaskToEntryOverallLength(Entry entry)
		{
			if (UnitsSystems.Instance.Current.Id == 1 || PipeTracerShared.Utilities.Settings.GetBool("MIX_UNITS_SYSTEM"))
			{
				entry.Placeholder = "00.000";
			}
			else
			{
				entry.Placeholder = "000.00";
			}                                   
        }

        private void AddMaskToEntryMul(Entry entry)
        {
            if (UnitsSystems.Instance.Current.Id == 1 || PipeTracerShared.Utilities.Settings.GetBool("MIX_UNITS_SYSTEM"))
            {
                // In this mode Mul takes three whole digits, and Mul_TextChanged also rejects a
                // typed point.
                entry.MaxLength = 3;
                entry.Placeholder = "000";
            }
            else
            {
                // Other units leave MaxLength untouched and allow three decimals.
                entry.Placeholder = "00.000";
            }
        }

        private void Mul_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (UnitsSystems.Instance.Current.Id == 1 || PipeTracerShared.Utilities.Settings.GetBool("MIX_UNITS_SYSTEM"))
            {
                if (!string.IsNullOrWhiteSpace(e.NewTextValue))
                {
                    // Text containing a point is rejected by restoring the previous value, so
                    // typing "12" then "12." reverts to "12".
                    var valid = !e.NewTextValue.Contains(".");
                    ((Entry)sender).Text = valid ? e.NewTextValue : e.OldTextValue;
                }
            }
        }

        private void LengthTextChange(object sender, TextChangedEventArgs e)
        {
            // The comma becomes a decimal point and minus signs are dropped, so "-1,5" ends as
            // "1.5".
            MulTopEntry.Text = MulTopEntry.Text?.Replace(",", ".");
            MulTopEntry.Text = MulTopEntry.Text?.Replace("-", "");
        }

        private void OvLengthSubAssemblyField_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same normalization as for MulTopEntry, applied to the overall length field.
            TotalOverallLengthEntry.Text = TotalOverallLengthEntry.Text?.Replace(",", ".");
            TotalOverallLengthEntry.Text = TotalOverallLengthEntry.Text?.Replace("-", "");
        }
    }
}
