/*
 * A page whose segmented control toggles two named regions so that exactly one is visible: segment
 * 0 shows NoThirdPartyContent, segment 1 shows ThirdPartyContent.
 */
using Plugin.Media.Abstractions;
using Plugin.Segmented.Event;
using Prism.Mvvm;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestPage : ContentPage
    {
        public TestPage()
        {
            // Builds the XAML tree and binds the named elements that the selection handler
            // toggles.
            InitializeComponent();
        }

        private void SegmentedControl_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
        {
            var segmentedControl = sender as Plugin.Segmented.Control.SegmentedControl;
            // Any index other than 0 or 1 leaves both regions as they were.
            if (segmentedControl.SelectedSegment == 0)
            {
                NoThirdPartyContent.IsVisible = true;
                ThirdPartyContent.IsVisible = false;
            }
            else if (segmentedControl.SelectedSegment == 1)
            {
                NoThirdPartyContent.IsVisible = false;
                ThirdPartyContent.IsVisible = true;
            }
        }
    }
}
