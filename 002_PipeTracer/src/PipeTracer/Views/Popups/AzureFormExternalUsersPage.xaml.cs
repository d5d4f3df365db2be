/*
 * Popup page with two checkboxes that act as exclusive choices: checking one clears the other, and
 * both may stay unchecked.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AzureFormExternalUsersPage : PopupPage
    {
        public AzureFormExternalUsersPage()
        {
            InitializeComponent();
        }

        private void CheckBox_CheckedChange(object sender, CheckedChangedEventArgs e)
        {
            // Clearing the other box may raise this handler again, but that call changes nothing
            // because its box is now unchecked.
            if (sender == ExternalCheckBox && ExternalCheckBox.IsChecked)
            {
                PersonalCheckBox.IsChecked = false;
            }

            if (sender == PersonalCheckBox && PersonalCheckBox.IsChecked)
            {
                ExternalCheckBox.IsChecked = false;
            }
        }
    }
}
