/*
 * Code-behind for a settings page that copies the selected segment of either of two XAML segmented
 * controls into the matching property of the bound view model, identifying the sending control by
 * reference.
 */
using PipeTracer.ViewModels;
using Plugin.Segmented.Control;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdvanceSettingsPage : ContentPage
    {
        public AdvanceSettingsPage()
        {
            InitializeComponent();
        }
       
        private void OnSegmentSelected(object sender, Plugin.Segmented.Event.SegmentSelectEventArgs e)
        {
            AdvanceSettingsPageViewModel vm = BindingContext as AdvanceSettingsPageViewModel;
            // If the binding context is not an AdvanceSettingsPageViewModel, the selection is
            // ignored and the view model is not updated.
            if (vm != null)
            {
                // The cast throws if this handler is attached to anything other than a
                // SegmentedControl.
                SegmentedControl clicked = (SegmentedControl)sender;
                // A control other than these two named ones leaves the view model unchanged.
                if (clicked == DuplicateTubeNotification)
                {
                    vm.DuplicateAlertSegmentSelected = clicked.SelectedSegment;
                }
                else if (clicked == SequenceAlertNotification)
                {
                    vm.SequenceAlertSegmentSelected = clicked.SelectedSegment;
                }
            }
        }
    }
}
