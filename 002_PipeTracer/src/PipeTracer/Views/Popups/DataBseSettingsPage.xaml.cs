/*
 * Popup page whose two text-changed handlers remove minus signs, commas and periods from the
 * MaxTallies and DaysToKeep entries, so neither holds a sign or a decimal separator.
 */
using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataBseSettingsPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public DataBseSettingsPage()
        {
            InitializeComponent();
        }

        private void MaxTalliesEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Assigning Text raises TextChanged again, but the re-entered call finds nothing left
            // to strip, so it stops there.
            MaxTallies.Text = MaxTallies.Text.Replace("-", "");
            MaxTallies.Text = MaxTallies.Text.Replace(",", "");
            MaxTallies.Text = MaxTallies.Text.Replace(".", "");
        }

        private void DaysToKeep_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same filtering as MaxTallies, for example "-3.5" becomes "35".
            DaysToKeep.Text = DaysToKeep.Text.Replace("-", "");
            DaysToKeep.Text = DaysToKeep.Text.Replace(",", "");
            DaysToKeep.Text = DaysToKeep.Text.Replace(".", "");
        }
    }
}
