/*
 * Code-behind for a Xamarin.Forms page whose content is declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views {
    public partial class LenguagePage : ContentPage {
        public LenguagePage() {
            // Builds the controls declared in XAML; without this call, the page shows nothing.
            this.InitializeComponent();
        }
    }
}
