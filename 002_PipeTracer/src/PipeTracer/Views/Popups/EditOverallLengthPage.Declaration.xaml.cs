using PipeTracer.ViewModels.Popups;
using Prism.Navigation;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
#if REPEATED_MEMBER // built once: the attribute in EditOverallLengthPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class EditOverallLengthPage : PopupPage
    {

    }
}
