/*
 * Declares a popup page, built on the Rg.Plugins.Popup library, whose content is defined in XAML.
 */
namespace PipeTracer.Views.Popups {
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class TechnicalSupportPage : global::Rg.Plugins.Popup.Pages.PopupPage {
        
        public TechnicalSupportPage() {
            // Builds the controls declared in the XAML, so without this call the popup shows
            // nothing.
            this.InitializeComponent();
        }
    }
}
