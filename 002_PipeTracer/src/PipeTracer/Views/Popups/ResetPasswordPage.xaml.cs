/*
 * Popup page whose constructor only builds the layout declared in its XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace PipeTracer.Views.Popups
{
    public partial class ResetPasswordPage : PopupPage
    {
        public ResetPasswordPage()
        {
            InitializeComponent();
        }
    }
}
