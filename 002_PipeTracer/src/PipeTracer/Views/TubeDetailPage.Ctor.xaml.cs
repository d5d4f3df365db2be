using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TubeDetailPage : ContentPage
    {
        #region Constructor
#if REPEATED_MEMBER // built once: the constructor in TubeDetailPage.xaml.cs
        public TubeDetailPage()
        {
            InitializeComponent();
        }
#endif
        #endregion
    }
}
