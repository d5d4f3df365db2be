/*
 * Popup page that copies the selected index of its segmented control into the bound
 * CreateStandPageViewModel whenever a segment is chosen.
 */
using System;
using PipeTracer.Globalization;
using PipeTracer.ViewModels.Popups;
using Plugin.Segmented.Event;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateStandPage:Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Set again from BindingContext on each segment selection, so it is null until the first
        /// selection.
        /// </summary>
        CreateStandPageViewModel viewModel;
        public CreateStandPage()
        {
            InitializeComponent();
        }

        void StandNumberTextChange(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            
        }
        
        private void AscendingDescendingSegmented_OnSegmentSelected(object sender, SegmentSelectEventArgs e)
        {
            // If the binding context is not a CreateStandPageViewModel, the selection is ignored.
            viewModel = this.BindingContext as CreateStandPageViewModel;
            if (viewModel != null)
            {
                // The sender is cast directly, so this handler must only be attached to a
                // SegmentedControl.
                int selectedSegment = ((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment;
                viewModel.AscendinDescendingSegment = selectedSegment;
            }
        }
    }
}
