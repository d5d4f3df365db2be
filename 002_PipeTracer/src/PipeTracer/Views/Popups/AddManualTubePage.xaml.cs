/*
 * Code-behind for a popup where a tube is entered either by URC and reference or by attributes
 * (OvLength, RnLength, OD, former code). Typing in one group disables the other group, and the
 * fields are unlocked again once every attribute entry is empty. A button clears all six entries.
 * Choosing a segment sets visibility flags on the AddManualTubePageViewModel binding context,
 * based on the current tally held by TallyPageViewModel.
 */
using System;
using PipeTracer.CustomControllers;
using PipeTracer.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace PipeTracer.Views.Popups
{
    public partial class AddManualTubePage : PopupPage
    {
        public AddManualTubePage()
        {
            InitializeComponent();
        }

        private void OvLengthSubAssemblyField_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A comma becomes a decimal point and minus signs are removed, so "-1,5" turns into
            // "1.5". Each assignment changes Text inside its own TextChanged handler, but a second
            // pass finds nothing left to replace.
            OvLengthSubAssemblyField.Text = OvLengthSubAssemblyField.Text?.Replace(",", ".");
            OvLengthSubAssemblyField.Text = OvLengthSubAssemblyField.Text?.Replace("-", "");
        }

        private void UrcField_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The URC lockout applies only when this setting is non-zero. At zero, every field
            // stays enabled whatever is typed.
            var connectionSettings = PipeTracerShared.Utilities.Settings.GetInt("CONNECTION_SETTINGS");
            if (connectionSettings != 0)
            {
                // A non-empty URC disables the attribute entries. Clearing the URC enables them
                // again and removes their placeholders.
                if ((sender as Entry)?.Text?.Length > 0)
                {
                    OvLengthField.IsEnabled = false;
                    RnLengthField.IsEnabled = false;
                    ODField.IsEnabled = false;
                    FormerCodeField.IsEnabled = false;
                    return;
                }
                OvLengthField.IsEnabled = true;
                RnLengthField.IsEnabled = true;
                ODField.IsEnabled = true;
                FormerCodeField.IsEnabled = true;
                OvLengthField.Placeholder = null;
                RnLengthField.Placeholder = null;
                ODField.Placeholder = null;
                FormerCodeField.Placeholder = null;
                return;
            }
            EnableAllFields();
        }

        private void TubeFields_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any text in an attribute entry wipes the URC and reference and locks them, so a tube
            // is never described both ways at once.
            if ((sender as Entry)?.Text?.Length > 0)
            {
                UrcField.Text = "";
                ReferenceField.Text = "";
                UrcField.IsEnabled = false;
                ReferenceField.IsEnabled = false;
                return;
            }
            // Clearing one attribute entry unlocks the URC fields only if all four attribute
            // entries are now empty. Otherwise they stay disabled.
            if (HasToEnableUrcField())
            {
                EnableAllFields();
            }
        }

        private void EnableAllFields()
        {
            UrcField.IsEnabled = true;
            ReferenceField.IsEnabled = true;
            OvLengthField.IsEnabled = true;
            RnLengthField.IsEnabled = true;
            ODField.IsEnabled = true;
            FormerCodeField.IsEnabled = true;
            UrcField.Placeholder = string.Empty;
            ReferenceField.Placeholder = string.Empty;
            OvLengthField.Placeholder = string.Empty;
            RnLengthField.Placeholder = string.Empty;
            ODField.Placeholder = string.Empty;
            FormerCodeField.Placeholder = string.Empty;
        }

        /// <summary>
        /// This is true only when all four attribute entries are null or empty.
        /// </summary>
        private bool HasToEnableUrcField()
        {
            bool ovLength = string.IsNullOrEmpty(OvLengthField.Text);
            bool rnLength = string.IsNullOrEmpty(RnLengthField.Text);
            bool odField = string.IsNullOrEmpty(ODField.Text);
            bool formerCode = string.IsNullOrEmpty(FormerCodeField.Text);

            return ovLength && rnLength && odField && formerCode;
        }

        /// <summary>
        /// Empties all six entries at once, returning the form to its blank state.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            UrcField.Text = string.Empty;
            ReferenceField.Text = string.Empty;
            OvLengthField.Text = string.Empty;
            RnLengthField.Text = string.Empty;
            ODField.Text = string.Empty;
            FormerCodeField.Text = string.Empty;
        }

        private async void SegmentedControl_OnSegmentSelected(object sender, Plugin.Segmented.Event.SegmentSelectEventArgs e)
        {
            var viewModel = BindingContext as AddManualTubePageViewModel;
            // Segment 0 is the URC mode. Any other segment counts as attribute mode.
            viewModel.AddByURCIsVisible = ((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment == 0;
            // Marking tallies never show the attribute panel. They show sub-assembly attributes
            // only when the tally has sub-assemblies and URC mode is off.
            if (TallyPageViewModel.Tally.Type == "tallys_marking")
            {
                viewModel.AddByAttributesIsVisible = false;
                viewModel.SubAssembliesAttributesIsVisible =
                    ((PipeTracerShared.Model.TallyMarking)(object)TallyPageViewModel.Tally).IsSubAssemblies
                    && !viewModel.AddByURCIsVisible;
            }
            else
            {
                // With this flag set, attribute entry is refused. Picking segment 1 shows the
                // dialog and forces the selection back to 0. The return leaves
                // AddByAttributesIsVisible unchanged.
                if (TallyPageViewModel.Tally.IsVisibleContextDataFiseJobId)
                {
                    if (((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment == 1)
                    {
                        await viewModel._dialogService.ShowErrorDialogAsync(
                        PipeTracer.Globalization.LenguageResource.TitleAttention,
                        "All joints require a URC. Please ensure every joint is baptized and marked accordingly.");
                        ((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment = 0;
                    }
                    return;
                }
                viewModel.AddByAttributesIsVisible = !viewModel.AddByURCIsVisible;
                viewModel.SubAssembliesAttributesIsVisible = false;
            }
        }
    }
}
