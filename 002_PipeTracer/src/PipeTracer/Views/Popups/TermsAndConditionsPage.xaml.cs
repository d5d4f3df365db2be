/*
 * A popup page built on the Rg.Plugins.Popup base, with its layout defined in XAML compiled at
 * build time.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TermsAndConditionsPage : PopupPage
    {
        public TermsAndConditionsPage()
        {
            // Loads the XAML layout, so the page's controls exist only after this call.
            InitializeComponent();
        }
    }
}
