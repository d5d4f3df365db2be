/*
 * Code-behind for a view that toggles between two content panels when a segmented control's
 * selection changes, recording the choice as IsThirdPartyYard on the view model's context data.
 * Without the expected view model, the handler falls back to the non-third-party panel and
 * disables the control.
 */
using PipeTracer.ViewModels;
using Plugin.Segmented.Event;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OutboundTallyCreatePage : ContentView
    {
        public OutboundTallyCreatePage()
        {
            InitializeComponent();
        }

        void SegmentedControl_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
        {
            if (!(BindingContext is YardOperationsPageViewModel viewModel))
            {
                NoThirdPartyContent.IsVisible = true;
                ThirdPartyContent.IsVisible = false;
                SegmentedControl.IsEnabled = false;
                // Replaces the grid rows so the first collapses to zero height, the second takes
                // all remaining space and the third stays fixed at 130 units.
                MainGrid.RowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition{ Height = new GridLength(0,GridUnitType.Absolute)},
                    new RowDefinition{ Height = new GridLength(1,GridUnitType.Star)},
                    new RowDefinition{ Height = new GridLength(130,GridUnitType.Absolute)},
                };
                return;
            }

            Plugin.Segmented.Control.SegmentedControl segControl = sender as Plugin.Segmented.Control.SegmentedControl;
            // Segment 0 clears IsThirdPartyYard and segment 1 sets it; any other index leaves the
            // panels and the flag unchanged.
            if (segControl.SelectedSegment == 0)
            {
                NoThirdPartyContent.IsVisible = true;
                ThirdPartyContent.IsVisible = false;
                viewModel.ContextData.IsThirdPartyYard = false;
            }
            else if (segControl.SelectedSegment == 1)
            {
                NoThirdPartyContent.IsVisible = false;
                ThirdPartyContent.IsVisible = true;
                viewModel.ContextData.IsThirdPartyYard = true;
            }

            // Runs after every index, including unmatched ones, so each selection handled with a
            // valid view model ends in ClearFields.
            viewModel.ClearFields();
        }
    }
}
