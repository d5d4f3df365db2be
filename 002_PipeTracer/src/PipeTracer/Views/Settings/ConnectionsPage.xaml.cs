/*
 * Code-behind for a settings page where the user picks a network or Bluetooth connection through
 * two frame-based radio buttons. Each tap handler animates the tapped frame, highlights it, resets
 * the other frame to the default colors, and switches which controls are usable. The two handlers
 * are mirror images, so a change to one usually needs the same change in the other. The port entry
 * strips commas and hyphens as the user types.
 */
using Newtonsoft.Json;

using Prism;

using Rg.Plugins.Popup.Extensions;

using System;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace PipeTracer.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectionsPage : ContentPage
    {
        public ConnectionsPage()
        {
            InitializeComponent();
        }
        private void Network_Tapped(object sender, EventArgs e)
        {
            RadioBtnAnimation(NetworkBtn);
            // Colors come from application-wide resources by key, so renaming a resource key
            // breaks these lookups.
            NetworkBtnBorder.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["QuadebexColor"];
            NetworkBtn.BackgroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["QuadebexColor"];
            NetworkBtn.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryColor"];

            BluetoothBtnBorder.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["TertiaryColor"];
            BluetoothBtn.BackgroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryColor"];
            BluetoothBtn.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryColor"];

            // Network mode enables the network settings and disables the device picker, and it
            // greys the picker out with the disabled color.
            NetworkConnectionContent.IsEnabled = true;
            SelectDeviceBtn.IsEnabled = false;
            SelectDeviceBtn.BackgroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["DisabledColor"];
        }
        private void Bluetooth_Tapped(object sender, EventArgs e)
        {
            RadioBtnAnimation(BluetoothBtn);
            BluetoothBtnBorder.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["QuadebexColor"];
            BluetoothBtn.BackgroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["QuadebexColor"];
            BluetoothBtn.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryColor"];

            NetworkBtnBorder.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["TertiaryColor"];
            NetworkBtn.BackgroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryColor"];
            NetworkBtn.BorderColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryColor"];

            // This is the reverse of the network branch: the network settings are disabled and the
            // device picker is enabled.
            NetworkConnectionContent.IsEnabled = false;
            SelectDeviceBtn.IsEnabled = true;
            SelectDeviceBtn.BackgroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["TertiaryColor"];
        }
        /// <summary>
        /// Because the method is async void, the caller does not wait for it, so the color changes
        /// apply while the frame is still animating. Four 100 ms steps, about 400 ms in total, end
        /// at the normal scale of 1.0.
        /// </summary>
        async void RadioBtnAnimation(Frame control)
        {
            await Task.WhenAll(control.ScaleTo(1.5, 100));
            await Task.WhenAll(control.ScaleTo(1.2, 100));
            await Task.WhenAll(control.ScaleTo(0.2, 100));
            await Task.WhenAll(control.ScaleTo(1.0, 100, Easing.BounceOut));
        }
        private void Port_TextChanged(object sender, TextChangedEventArgs e)
        {
            // For example, the input "8,0-80" becomes "8080".
            PortText.Text = PortText.Text.Replace(",", "");
            PortText.Text = PortText.Text.Replace("-", "");
        }
    }

}
