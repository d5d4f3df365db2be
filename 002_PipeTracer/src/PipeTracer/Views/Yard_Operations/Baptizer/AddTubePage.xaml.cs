/*
 * Popup page that cleans up the typed length and sets the bound view model's add-by-URC flag from
 * the selected segment, unless material transformation is visible.
 */
using PipeTracer.ViewModels;
using System.CodeDom.Compiler;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PipeTracer.CustomControllers;
using Plugin.Segmented.Control;
using Plugin.Segmented.Event;

namespace PipeTracer.Views.Yard_Operations.Baptizer
{
    public partial class AddTubePage : PopupPage
	{
		public AddTubePage ()
		{
			InitializeComponent ();
		}

		private void LengthTextChange(object sender, TextChangedEventArgs e)
		{
			// Commas become dots and minus signs are dropped, so "-12,5" ends up as "12.5".
			Length.Text = Length.Text?.Replace(",", ".");
			Length.Text = Length.Text?.Replace("-", "");
		}

        private async void SegmentedControl_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
        {
            var vm = BindingContext as AddTubePageViewModel;
            // While material transformation is visible, add-by-URC stays off whatever segment is
            // picked.
            if(vm.IsVisibleMaterialTransformation)
            {
                vm.IsAddByURCSelected = false;
                return;
            }
            
            // Only segment 0 selects add-by-URC; any other index clears it.
            vm.IsAddByURCSelected = ((SegmentedControl)sender).SelectedSegment == 0;
        }
    }
}
