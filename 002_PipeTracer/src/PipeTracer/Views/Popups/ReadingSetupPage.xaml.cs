/*
 * Defines a popup page whose content and layout come entirely from its compiled XAML markup.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReadingSetupPage : PopupPage
    {
        public ReadingSetupPage()
        {
            InitializeComponent();
        }
    }
}
