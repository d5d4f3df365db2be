using PipeTracer.Services;
using PipeTracerShared.Model;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TallyPage : ContentPage
    {
        public TallyPage()
        {
            InitializeComponent();
        }
    }
}
