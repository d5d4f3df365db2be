/*
 * Code-behind for a tally page that lists tubes. It turns user gestures into view-model state and
 * restyles controls through dynamic resources; those gestures are toggles, taps, joint-number
 * edits and check boxes. The view model comes from BindingContext and can call back through
 * AutoBtnOffAction to reset the auto button. A hidden entry collects DPM scanner input: each text
 * change bumps a counter, and when scan method Id 4 is selected a single RecapScann run waits for
 * the input to settle, passes the text to the view model and clears it. ExitPage, set while the
 * page is off screen, makes check box changes a no-op.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PipeTracer.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PipeTracer.Globalization;
using Xamarin.Forms.Internals;
using PipeTracer.ViewModels.Popups;
using FFImageLoading;
using System.Reflection;
using PipeTracerShared.Utilities;
using FFImageLoading.Forms;
using PipeTracer.Helpers.Behaviours;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TallyPage : ContentPage
    {
        /// <summary>
        /// Taken from BindingContext in the constructor and read again in some handlers, so the
        /// XAML must set the binding context before the constructor reaches that assignment.
        /// </summary>
        private TallyPageViewModel viewModel;
        /// <summary>
        /// Joint number parsed when the joint number entry gains focus; the view model's
        /// _oldJointNumber gets the same value.
        /// </summary>
        private int OldJointNumber = 0;
        /// <summary>
        /// True while RecapScann runs, so text changes during a run only extend the wait instead of
        /// starting a second run.
        /// </summary>
        private bool RecapingScannResult = false;
        /// <summary>
        /// Counts scanner text changes since the last handled scan; each one adds 10 ms to
        /// RecapScann's wait, and it is reset to 0 after the scan is handled.
        /// </summary>
        private int RecapScannTimer = 0;
        /// <summary>
        /// True between OnDisappearing and OnAppearing; CheckBox_CheckedChanged returns early while
        /// it is set.
        /// </summary>
        private bool ExitPage = false;

        public TallyPage()
        {
            InitializeComponent();
            // The original XAML template must be read before it is replaced. Normal tubes and
            // sub-assembly headers keep that template, while stand headers use the surplus tube
            // template.
            TubesList.ItemTemplate = new TubeDataTemplateSelector
            {
                TemplateNormalTube = TubesList.ItemTemplate,
                TemplateHeaderSubAssembly = TubesList.ItemTemplate,
                TemplateHeaderStand = new DataTemplate(LoadSurplusTubeTemplate)
            };
            // The "as" cast yields null for any other binding context type, and the next line
            // would then throw.
            viewModel = BindingContext as TallyPageViewModel;
            viewModel.AutoBtnOffAction += AutoBtn_Off;

            // The title view is cast directly to StackLayout, so any other title view type throws
            // here.
            var waButton = (StackLayout)NavigationPage.GetTitleView(this);
            waButton.Padding = new Thickness(0);
            //validate is tally is Marking
            if (viewModel.IsTallyMarking && !TallyPageViewModel.Tally.IsSubAssemblies)
            {
                // A marking tally that is not a sub-assembly hides the back button, and the title
                // view is offset 52 units from the left.
                waButton.Margin = new Thickness(52, 0, 0, 0);
                NavigationPage.SetHasBackButton(this, false);

            }

            // Starts as "Up", the same string NextJointNumberDirection stores for the up arrow.
            viewModel.DirectionJointNumber = "Up";
            viewModel.DpmScannerEntry = InvisibleEntryForDPMScanner;

            if (viewModel.IsReadOnlyTally)
            {
                // A read-only tally shows the switch forced on with a disabled style;
                // OnSendToQuadebexToggled returns early in this case, so it stays on.
                SendToSapSwitch.IsToggled = true;
                SendToSapSwitch.Style = (Application.Current).Resources["DisabledSwitch"] as Style;
                SendToQuadebexLabel.Style = (Application.Current).Resources["LabelSecundaryRegular"] as Style;
            }

            
            MessagingCenter.Instance.Subscribe<EditOverallLengthPageViewModel>(this, "ReloadData", (sender) =>
            {
                // Scrolls to the first marked tube after the length editor sends "ReloadData"; if
                // no tube is marked, FirstOrDefault passes null.
                TubesList.ScrollTo(viewModel.GeneralTubesList.Where(t => t.IsMarked).FirstOrDefault());
            });
        }

        protected override void OnDisappearing()
        {
            ExitPage = true;
        }
        protected override void OnAppearing()
        {
            ExitPage = false;
        }

        protected override bool OnBackButtonPressed()
        {
            var confirm = false;
            viewModel = BindingContext as TallyPageViewModel;

            if (viewModel.IsTallyMarking && !TallyPageViewModel.Tally.IsSubAssemblies)
            {
                // The confirmation is awaited on the main thread after this method has already
                // returned true. The default back navigation is therefore always cancelled, and
                // leaving happens only through GoBackAsync once the user answers yes.
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    confirm = await viewModel._dialogService.ShowConfirmationDialogAsync(
                               LenguageResource.TitleConfirmation,
                               LenguageResource.Text_confirm_lost_info_tally,
                               LenguageResource.LabelYes,
                               LenguageResource.LabelNo);
                    if (confirm)
                    {
                        // Clears the material reference before navigating back.
                        viewModel.ClearMaterialReference();
                        _ = await viewModel._navigationService.GoBackAsync();
                    }
                });

                return true;

            }
            // Any other tally uses the default back behaviour.
            return base.OnBackButtonPressed();

        }

        private void SegmentedControl_OnSegmentSelected(object sender, Plugin.Segmented.Event.SegmentSelectEventArgs e)
        {
            viewModel = BindingContext as TallyPageViewModel;
            if (viewModel != null)
            {
                // The selected segment index is stored as the context data's joint order.
                var value = (sender as Plugin.Segmented.Control.SegmentedControl).SelectedSegment;

                viewModel.ContextData.SelectedJointOrder = value;
            }
        }

        private async void HeaderDetailContextData_Tapped(object sender, EventArgs e)
        {
            // Channge Visibility of detail
            detailContextData.IsVisible = !detailContextData.IsVisible;
            // play animation
            if (detailContextData.IsVisible)
            {
                // Only showing fades in, from opacity 0 to 1 over 300 ms; hiding is immediate.
                detailContextData.Opacity = 0;
                await detailContextData.FadeTo(1, 300);
            }

            // The arrow points at 90 degrees while details are open and at 0 when closed.
            await arrowContextData.RotateTo(detailContextData.IsVisible ? 90 : 0, 300);
        }

        private void TubesList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var tube = e.Item as PipeTracerShared.Model.Tube;

            // Stand headers have no detail section, so taps on them are ignored.
            if (tube.IsStandHeader)
                return;

            //change visibility
            tube.IsDetailVisible = !tube.IsDetailVisible;
            // Force update item (Tube)
            var property = (sender as ItemsView<Cell>).GetType().GetRuntimeProperties().FirstOrDefault(info => info.Name == "TemplatedItems");

            if (property != null)
            {
                ((property.GetValue(sender) as ITemplatedItemsList<Cell>).FirstOrDefault(c => c.BindingContext == tube) as ViewCell).ForceUpdateSize();
            }
        }

        private void EditJointEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = sender as Entry;

            // Only a whole text equal to one of these characters is rejected. For example, typing
            // "-" into an empty entry reverts it, but "12-" passes.
            if (e.NewTextValue == "."
                || e.NewTextValue == ","
                || e.NewTextValue == " "
                || e.NewTextValue == "-")
            {
                entry.Text = e.OldTextValue;
            }
        }

        private void JointNumberEntry_Focused(object sender, FocusEventArgs e)
        {
            Entry entry = sender as Entry;
            if (!String.IsNullOrEmpty(entry.Text))
            {
                // int.Parse throws when the text is not a whole number.
                OldJointNumber = int.Parse(entry.Text);
                viewModel._oldJointNumber = int.Parse(entry.Text);
            }
        }

        private async void JointNumberEntry_Unfocused(object sender, FocusEventArgs e)
        {
            Entry entry = sender as Entry;
            // After 500 ms the text is overwritten with the view model's _oldJointNumber, so the
            // entry shows whatever number the view model holds once the edit has been handled.
            await Task.Delay(500);
            entry.Text = viewModel._oldJointNumber.ToString();
        }

        private void NextJointNumberDirection(object sender, EventArgs e)
        {
            var tapEvent = (e as TappedEventArgs);

            // "Down" sets descending numbering; any other parameter sets ascending. The chosen
            // arrow gets its selected image and QuadebexColor background, and the other arrow gets
            // its unselected image and PrimaryColor.
            if (tapEvent.Parameter.ToString().Equals("Down"))
            {
                viewModel._jointNumberAscendingNumbering = false;

                downArrow.SetDynamicResource(FFImageLoading.Forms.CachedImage.SourceProperty, "DownArrowSelected");
                downArrowBackgroud.SetDynamicResource(BackgroundColorProperty, "QuadebexColor");

                upArrow.SetDynamicResource(FFImageLoading.Forms.CachedImage.SourceProperty, "UpArrowNotSelected");
                upArrowBackgroud.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
            }

            else
            {
                viewModel._jointNumberAscendingNumbering = true;

                downArrow.SetDynamicResource(FFImageLoading.Forms.CachedImage.SourceProperty, "DownArrowNotSelected");
                downArrowBackgroud.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");

                upArrow.SetDynamicResource(FFImageLoading.Forms.CachedImage.SourceProperty, "UpArrowSelected");
                upArrowBackgroud.SetDynamicResource(BackgroundColorProperty, "QuadebexColor");
            }

            // The raw tap parameter is stored as the direction string.
            viewModel.DirectionJointNumber = tapEvent.Parameter.ToString();
        }

        private void AutoBtn_Clicked(object sender, EventArgs e)
        {
            viewModel.AutoAdjust = !viewModel.AutoAdjust;

            if (viewModel.AutoAdjust)
            {
                // Auto adjust may stay on only when CONNECTION_SETTINGS equals 2. Otherwise the
                // button is switched back off and an attention dialog is started on a background
                // task without being awaited.
                if (PipeTracerShared.Utilities.Settings.GetInt("CONNECTION_SETTINGS") != 2)
                {
                    AutoBtn_Off();
                    Task.Run(async () =>
                    {
                        await viewModel._dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelActiveInternetAndCloud);
                    });
                    return;
                }

                // The on state inverts the off colours: the frame uses PrimaryTextColor and the
                // text uses SecondaryColor.
                AutoBtnFrame.SetDynamicResource(BackgroundColorProperty, "PrimaryTextColor");
                AutoBtn.Text = LenguageResource.LabelAutoOn;
                AutoBtn.TextColor = (Color)(Application.Current).Resources["SecondaryColor"];
            }
            else
            {
                AutoBtnFrame.SetDynamicResource(BackgroundColorProperty, "SecondaryColor");
                AutoBtn.Text = LenguageResource.LabelAutoOff;
                AutoBtn.TextColor = (Color)(Application.Current).Resources["PrimaryTextColor"];
            }
        }

        /// <summary>
        /// Also invoked by the view model through AutoBtnOffAction. It sets the off state directly
        /// rather than toggling, so calling it twice is harmless.
        /// </summary>
        private void AutoBtn_Off()
        {
            viewModel.AutoAdjust = false;
            AutoBtnFrame.SetDynamicResource(BackgroundColorProperty, "SecondaryColor");
            AutoBtn.Text = LenguageResource.LabelAutoOff;
            AutoBtn.TextColor = (Color)(Application.Current).Resources["PrimaryTextColor"];
        }


        private void btnStandsEnable_Clicked(object sender, EventArgs e)
        {
            viewModel.StandsEnable = !viewModel.StandsEnable;

            if (viewModel.StandsEnable)
            {
                frmStandsEnable.SetDynamicResource(BackgroundColorProperty, "PrimaryTextColor");
                btnStandsEnable.Text = LenguageResource.LabelStandsOn;
                btnStandsEnable.TextColor = (Color)(Application.Current).Resources["SecondaryColor"];
                // Turning stands on opens the create-stand popup; turning them off only restyles
                // the button.
                viewModel.ShowCreateStandPopUp();
            }
            else
            {
                frmStandsEnable.SetDynamicResource(BackgroundColorProperty, "SecondaryColor");
                btnStandsEnable.Text = LenguageResource.LabelStandsOff;
                btnStandsEnable.TextColor = (Color)(Application.Current).Resources["PrimaryTextColor"];
            }
        }


        private async void InvisibleEntryForDPMScanner_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every change is counted, including the clearing done at the end of RecapScann.
            RecapScannTimer++;

            if (viewModel.ScanMethodSelected != null)
            {
                // Scanning is handled only for scan method Id 4 and only when no run is already in
                // progress.
                if (viewModel.ScanMethodSelected.Id.Equals(4) && !RecapingScannResult)
                    await RecapScann();
            }
        }

        private void InvisibleEntryForDPMScanner_Focused(object sender, FocusEventArgs e)
        {
            AddTubeButton.BackgroundColor = (Color)(Application.Current).Resources["QuadebexColor"];
            InvisibleEntryForDPMScanner.Keyboard = null;
        }

        private void InvisibleEntryForDPMScanner_Unfocused(object sender, FocusEventArgs e)
        {
            if (Device.RuntimePlatform == "iOS")
            {
                // On iOS, losing focus while method 4 is active refocuses the hidden entry so
                // further scanner input still lands there.
                if (viewModel.ScanMethodSelected != null)
                    if (viewModel.ScanMethodSelected.Id.Equals(4))
                        InvisibleEntryForDPMScanner.Focus();
            }
        }

        private async Task RecapScann()
        {
            RecapingScannResult = true;
            viewModel.IsBusy = true;
            await Task.Delay(500);
            // The loop re-reads the counter on each pass, so changes arriving during the wait
            // lengthen it. For example, 20 counted changes give 500 + 20 × 10 = 700 ms.
            for (int i = 0; i < RecapScannTimer; i++)
            {
                await Task.Delay(10);
            }
            await viewModel.HandleReadResult(InvisibleEntryForDPMScanner.Text, true, true, null);
            // Clearing fires TextChanged while RecapingScannResult is still true, so it starts no
            // new run. The counter it bumps is then reset below.
            InvisibleEntryForDPMScanner.Text = String.Empty;
            RecapingScannResult = false;
            RecapScannTimer = 0;
            // Joint skips are checked only after the scanned text has been handled and the state
            // reset.
            await viewModel.CheckJointSkip();
        }

        private async void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Ignored while the page is off screen.
            if (ExitPage)
                return;

            MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var checkBot = (CheckBox)sender;
                    var tube = (PipeTracerShared.Model.Tube)checkBot.BindingContext;

                    if (tube != null)
                    {
                        if (tube.IsSubAssembly)
                        {
                            // A sub-assembly cannot go into a stand: when stands are enabled,
                            // marking one is undone and an error dialog is started without being
                            // awaited.
                            if (viewModel.StandsEnable && tube.IsMarked )
                            {
                                tube.IsMarked = false;

                                Task.Run(async () =>
                                {
                                    await viewModel._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "You cannot create a stand with a Sub-Assembly. Please select individual joints.");
                                });

                                return;
                            }

                            // On running tallies, the sub-assembly's joint number editor is shown
                            // while it is checked.
                            if (TallyPageViewModel.Tally.Type == "tallys_running") {
                                tube.IsJointNumberEditVisible = checkBot.IsChecked;
                            }
                            // Every tube whose SubAssemblyId equals this header's Id follows the
                            // header's check state.
                            viewModel.TubesList.Where(t => t.SubAssemblyId == tube.Id).ForEach(a =>
                            {
                                a.IsMarked = checkBot.IsChecked;
                            });
                        }
                        else if (string.IsNullOrEmpty(tube.SubAssemblyId))
                        {
                            // Only standalone tubes, those with no SubAssemblyId, go through the
                            // stand-creation check. Members of a sub-assembly are left to their
                            // header.
                            viewModel.ValidateIfOpenCreateStand(sender as CheckBox);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex; 
                }
            });
        }

        private void OnSendToQuadebexToggled(object sender, EventArgs eventArgs)
        {
            // Read-only tallies keep the switch as set in the constructor.
            if (viewModel.IsReadOnlyTally)
                return;

            if (SendToSapSwitch is object)
            {
                // Each toggle of this control flips the switch, so the two stay paired.
                SendToSapSwitch.IsToggled = !SendToSapSwitch.IsToggled;
            }
        }
    }
}
