/*
 * Shows the tubes of the view model's selected tally in a sortable list. The constructor takes the
 * shared view model, asks its page service to present this page modally, and registers the page on
 * the view model. It then fills the length label and the list, ordered by joint number and then
 * sequential. On an empty list or any exception it builds a failure dialog whose callback pops the
 * modal page. Button handlers pass the tapped tube to UnitUtilities.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Services;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;

using Humanizer;
using PipeTracerShared.Model;
using PipeTracer.ViewModels;
using static System.Net.Mime.MediaTypeNames;
using PipeTracerShared.Utility;

namespace PipeTracer.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SortTubesPage : ContentPage
	{
        public TalliesPageViewModel TallyVM { get; set; }
        public PipeTracerShared.Model.Tally CurrentTally { get; set; }
        public int CurrentJointNumber { get; set; }
        public SortTubesPage()
		{
			InitializeComponent();
            TallyVM = TalliesPageViewModel.GetViewModel();
            CurrentTally = TallyVM.SelectedTally;


            // This runs before the try block, so the page is presented even when filling it fails;
            // the failure dialogs rely on PopModalAsync to remove it.
            TallyVM.PageService.PresentModal(this);

            TallyVM.SortTubesPage = this;

            try
            {
                // A length of 1234.5 shows "1234.5" when Normal is true, "1234.5 IPS" when false,
                // and an empty label when there is no value.
                OverallLengthLabel.Text = TallyVM.SelectedTally.NormalOverallLength.HasValue ? TallyVM.SelectedTally.Normal ? $"{TallyVM.SelectedTally.NormalOverallLength.Value}" : $"{TallyVM.SelectedTally.NormalOverallLength.Value} IPS" : string.Empty;
                SortTubesCollectionView.ItemsSource =
                    (from s in TallyVM.SelectedTally.Tubes
                     orderby s.JointNumber, s.Sequential
                     select s).ToObservableCollection();

                // Counts the items through the non-generic ItemsSource, so an empty tally is
                // treated the same as a null source.
                if (SortTubesCollectionView.ItemsSource == null || SortTubesCollectionView.ItemsSource.Cast<object>().Count() == 0)
                {
                    var statusDialog = Dependency.Resolve<IStatusDialogFactory>()
                        .CreateStatusDialog($"No tubes have been found for a {(TallyVM.SelectedTally.Normal ? "Regular" : "TopStand")} tally.",
                            "Failed",
                            DialogType.Failure, () => TallyVM.PageService.PopModalAsync());


                }
            }
            catch (Exception ex)
            {
                var statusDialogFactory = Dependency.Resolve<IStatusDialogFactory>();
                var statusDialog = statusDialogFactory.CreateStatusDialog($"An error occurred resolving your request {ex} a fatal error occurred.",
                    "FATAL",
                    DialogType.Failure, () => TallyVM.PageService.PopModalAsync());

            }
        }

        void OnFocusedEditor(object sender, FocusEventArgs e)
        {
        }

        void OnUnFocusedEditor(object sender, FocusEventArgs e)
        {
        }

        /// <summary>
        /// Returning true consumes the hardware back button, so this page does not close that way.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        void BottomStandButton_ClickStandBtnClick(System.Object sender, System.EventArgs e)
        {
            // Returns quietly unless the sender is a Button bound to a Tube.
            if (!(sender is Button setAsTopButton))
                return;
            if (!(setAsTopButton.BindingContext is PipeTracerShared.Model.Tube tubeBtn))
                return;

            // After passing fixed flags for this tube to UnitUtilities, the tube's DisableTap is
            // set to true.
            UnitUtilities.DisplayTopBottomStand(true, false, tubeBtn);
            tubeBtn.DisableTap = true;
        }

        private void SwitchTubeStand(object sender, EventArgs e)
        {
            // The sender goes to UnitUtilities unchecked.
            UnitUtilities.SwitchTubeStand(sender);
        }

        private void Switch_Toggled(System.Object sender, Xamarin.Forms.ToggledEventArgs e)
        {

        }
    }
}
