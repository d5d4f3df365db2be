/*
 * Code-behind for the print settings page: it copies segmented-control selections into the bound
 * PrintSettingsPageViewModel and turns each section header's arrow when that header is tapped,
 * based on its body's IsExpanded state.
 */
using System;
using Plugin.Segmented.Event;
using PipeTracer.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Segmented.Control;
using Xamarin.CommunityToolkit.UI.Views;
using FFImageLoading.Svg.Forms;

namespace PipeTracer.Views.Settings
{
	// Learn more about making custom code visible in the Xamarin.Forms previewer
	// by visiting https://aka.ms/xamarinforms-previewer
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PrintSettingsPage : ContentPage
	{
		PrintSettingsPageViewModel viewModel;
		public PrintSettingsPage()
		{
			InitializeComponent();

		}

		private void PrintTypeSegmented_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
		{
			// BindingContext is read again on each selection, so a replaced context is picked up;
			// any other context type makes the selection do nothing.
			viewModel = BindingContext as PrintSettingsPageViewModel;
			if (viewModel != null)
			{
				// The cast assumes this handler is attached only to a SegmentedControl.
				int selectedSeg = ((SegmentedControl)sender).SelectedSegment;
				viewModel.ZebraPrintTypeSelectedSegment = selectedSeg;
			}
		}

		private void UserBankSegmented_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
		{
			viewModel = BindingContext as PrintSettingsPageViewModel;
			if (viewModel != null)
			{
				int selectedSeg = ((SegmentedControl)sender).SelectedSegment;
				viewModel.MemoryBankSelectedsegment = selectedSeg;
			}
		}

		private async void ZebraPrinterHeader_Tapped(object sender, EventArgs e)
		{
			// The arrow turns to 0 degrees when the body reports expanded and to 90 otherwise,
			// over 50 ms.
			await ZebraPrinterHeaderArrow.RotateTo(ZebraPrinterBody.IsExpanded ? 0 : 90, 50);

		}

		private async void ReaJetHeader_Tapped(object sender, EventArgs e)
		{
			// Same arrow rule as the Zebra printer header.
			await REAJetHeaderArrow.RotateTo(ReaJetBody.IsExpanded ? 0 : 90, 50);
		}

		private async void CYNENIASetup_Tapped(object sender, EventArgs e)
		{
			// Same arrow rule as the Zebra printer header.
			await CYNENIASetupHeaderArrow.RotateTo(CYNENIASetupBody.IsExpanded ? 0 : 90, 50);
		}
	}
}
