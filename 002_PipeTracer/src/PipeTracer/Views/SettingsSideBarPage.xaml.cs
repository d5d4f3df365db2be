/*
 * Copies the selected segment index from each of three segmented controls into its matching
 * property on the view model assigned as BindingContext. Each handler re-reads BindingContext on
 * every event and does nothing if it is not a SettingsSideBarPageViewModel, so selections made
 * before a context is set are not recorded.
 */
using PipeTracer.ViewModels;
using Plugin.Segmented.Event;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsSideBarPage : ContentView
    {
        /// <summary>
        /// Overwritten by each handler before it is read.
        /// </summary>
        private SettingsSideBarPageViewModel viewModel;

        public SettingsSideBarPage()
        {
            InitializeComponent();
        }

        private void ConnectionSegmented_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
        {
            // The as cast yields null for any other context type.
            viewModel = BindingContext as SettingsSideBarPageViewModel;
            
            if(viewModel != null)
            {
                // Reads the sender rather than e, so this handler must be attached only to a
                // SegmentedControl or the cast throws InvalidCastException.
                int index = ((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment;
                viewModel.ConnectionSelectedSegment = index;
            }
        }
        private void FormatExportSegmented_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
        {
            viewModel = BindingContext as SettingsSideBarPageViewModel;

            if (viewModel != null)
            {
                int index = ((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment;
                // The zero-based index is passed through unchanged: selecting the second segment
                // stores 1.
                viewModel.ExportFormatSelectedSegment = index;
            }
        }
        private void DecimalSeparatorSegmented_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
        {
            viewModel = BindingContext as SettingsSideBarPageViewModel;

            if (viewModel != null)
            {
                int index = ((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment;
                viewModel.DecimalSepataroSelectedSegment = index;
            }
        }
    }
}
