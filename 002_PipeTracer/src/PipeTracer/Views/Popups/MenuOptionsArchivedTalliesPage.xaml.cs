/*
 * Code-behind for a popup page whose content comes from its XAML, compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuOptionsArchivedTalliesPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public MenuOptionsArchivedTalliesPage()
        {
            // Loads the controls declared in the XAML; without this call the popup has no content.
            InitializeComponent();
        }
    }
}
