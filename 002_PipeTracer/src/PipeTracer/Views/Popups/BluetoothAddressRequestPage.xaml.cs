/*
 * Code-behind for a popup page, whose constructor builds its layout from XAML.
 */
using Rg.Plugins.Popup.Pages;

namespace PipeTracer.Views.Popups
{
    public partial class BluetoothAddressRequestPage : PopupPage
    {
        public BluetoothAddressRequestPage()
        {
            InitializeComponent();
        }
    }
}
