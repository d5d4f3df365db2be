/*
 * Popup page whose content is defined in XAML, compiled at build time; the constructor just loads
 * that layout.
 */
using Prism.Navigation;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmailSetpPage : PopupPage
    {
        public EmailSetpPage ()
        {
            // Builds the XAML-declared controls; without this call the popup opens empty.
            InitializeComponent();
        }
    }
}
