/*
 * Settings page that resizes the barcode image as a slider moves, copying each new slider value
 * straight into the image's Scale.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZebraScannerResetFactoryPage : ContentPage
    {
        public ZebraScannerResetFactoryPage()
        {
            InitializeComponent();
        }

        void Slider_ValueChanged(System.Object sender, Xamarin.Forms.ValueChangedEventArgs e)
        {
            var newValue = e.NewValue;
            // Scale multiplies the rendered size, so a value of 2 draws the image at double size.
            this.BarCodeImage.Scale = newValue;
        }
    }
}
