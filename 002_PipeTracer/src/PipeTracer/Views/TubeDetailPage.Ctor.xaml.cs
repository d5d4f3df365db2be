using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TubeDetailPage : ContentPage
    {
        #region Constructor
        public TubeDetailPage()
        {
            InitializeComponent();
        }
        #endregion
    }
}
