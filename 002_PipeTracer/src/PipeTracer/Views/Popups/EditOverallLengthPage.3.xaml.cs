using PipeTracer.ViewModels.Popups;
using Prism.Navigation;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditOverallLengthPage : PopupPage
    {

    }
}
