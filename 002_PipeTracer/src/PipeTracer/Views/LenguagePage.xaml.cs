using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views {
    [XamlFilePath("Views\\LenguagePage.xaml")]
    public partial class LenguagePage : ContentPage {
        public LenguagePage() {
            this.InitializeComponent();
        }
    }
}
