// Stand-in for Rg.Plugins.Popup's PopupPage: a content page that is shown over the current page through PopupNavigation.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        public bool HasSystemPadding { get; set; } = true;

        public bool HasKeyboardOffset { get; set; } = true;
    }
}
