/*
 * Popup page with rig, yard and mill options whose shared checked-change handler leaves at most
 * one of them checked.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsingForPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public UsingForPage()
        {
            // Creates the XAML-declared controls that the handler reads.
            InitializeComponent();
        }

        private void CheckBox_CheckedChange(object sender, CheckedChangedEventArgs e)
        {
            // Checks run in the order rig, yard, mill, and the first one still checked clears the
            // other two, so the later blocks find those unchecked.
            if (RigOperationsRadioButton.IsChecked)
            {
                YardOperationsRadioButton.IsChecked = false;
                MillOperationsRadioButton.IsChecked = false;
            }

            if (YardOperationsRadioButton.IsChecked)
            {
                RigOperationsRadioButton.IsChecked = false;
                MillOperationsRadioButton.IsChecked = false;
            }

            if (MillOperationsRadioButton.IsChecked)
            {
                RigOperationsRadioButton.IsChecked = false;
                YardOperationsRadioButton.IsChecked = false;
            }
        }
    }
}
