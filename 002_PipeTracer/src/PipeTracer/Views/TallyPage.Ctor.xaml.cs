#if REPEATED_MEMBER // a namespace that exists nowhere
using PipeTracer.Services;
#endif
using PipeTracerShared.Model;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
#if REPEATED_MEMBER // built once: the attribute and constructor in TallyPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class TallyPage : ContentPage
    {
#if REPEATED_MEMBER
        public TallyPage()
        {
            InitializeComponent();
        }
#endif
    }
}
