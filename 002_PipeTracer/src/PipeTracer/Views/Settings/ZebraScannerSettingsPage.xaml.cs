/*
 * Code-behind for a settings page whose content comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZebraScannerSettingsPage : ContentPage
    {
        public ZebraScannerSettingsPage()
        {
            // Builds the XAML-declared controls, which don't exist until this call.
            InitializeComponent();
        }
    }
}
