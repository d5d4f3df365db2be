/*
 * Drives the tally page through navigation and data loading. Initialize decides whether the
 * refresh button shows and starts component setup, which ends by loading the tubes. OnNavigatedTo
 * reacts to each parameter key sent back by other pages, in the order written, and OnNavigatedFrom
 * removes the event subscriptions that arrival added. LoadTubesData is the shared reload path: it
 * fetches the tally's tubes, refreshes sub-assemblies, settles the reference tube, fills the main
 * and surplus groups through SetTubesToListView, and recalculates totals. ConfigureTallyView,
 * SendTemplateBaptizer and ManageMainTallyBarCommands set up and serve the tally bar, and IsBusy
 * is raised around the long steps.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Prism.AppModel;
using PipeTracerShared.Model;
using PipeTracerShared.Local;
using System.IO.Compression;
using Rg.Plugins.Popup.Services;
using ZXing.Net.Mobile.Forms;
using ZXing.Common;
using PipeTracerShared.Utilities;
using Xamarin.Forms.Internals;
using PipeTracerShared.Services;
using Microsoft.Identity.Client;
using Xamarin.Essentials;
using Humanizer;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Enums;
using PipeTracer.Interfaces;
using System.Text.Json;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using PipeTracer.Globalization;
using BelreTo.Controls.CustomDialogs.Services;
using Prism.Navigation;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {
        /// <summary>
        /// Runs on every arrival at the page, including returns from picker, scanner and popup
        /// pages. Only the first section is inside the try/catch. Each later block handles one
        /// parameter key, so several keys in one navigation are processed top to bottom. An invalid
        /// stand number or a "NO READ" scan returns early and skips every block after it.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                IsBusy = true;
                IsMainTallyContext = true;
                base.OnNavigatedTo(parameters);

                // Message subscriptions made here are removed by UrRegisterMessages in
                // OnNavigatedFrom, so the two must stay paired.
                RegisterMessages();

                UnRegisterPrintMessages();

                FillContextData();

                // The material reference is copied from context data at most once per view model.
                // The flag is set only when the reference contains a hyphen, so a reference
                // without one is read again on later arrivals.
                if (!_materialReferenceThirdPartyAndRepairAndRethreadingWasSet)
                {
                    // This condition is set for these known cases
                    if (IsThirdPartyYard() || IsRepairAndRethreading() || !string.IsNullOrEmpty(Tally.ReferenceTube))
                    {
                        // Get material reference from context data.
                        if (!string.IsNullOrEmpty(ContextData.Reference.ToString()))
                        {
                            // A non-empty reference in context data overrides whatever reference
                            // the tally already held.
                            Tally.ReferenceTube = ContextData.Reference.ToString();
                        }

                        // Only a hyphenated reference is parsed into the display form and marks
                        // the reference as set.
                        if (Tally.ReferenceTube.Contains("-"))
                        {
                            MatReferenceDisplay = GenerateMaterialReferenceFromString(Tally.ReferenceTube);
                            _materialReferenceThirdPartyAndRepairAndRethreadingWasSet = true;
                        }
                    }
                }

                if (parameters.ContainsKey("ItemSelected"))
                {
                    // RequestCode tells which picker produced ItemSelected. Code 1 is the scan
                    // method list: the key is the device id, and the selected device is stored
                    // under SELECTED_INPUT_DEVICE so later sessions start with it before scanning
                    // begins.
                    var requestCode = (int)parameters["RequestCode"];
                    if (requestCode == 1)
                    {
                        var keyValue = (KeyValuePair<string, string>)parameters["ItemSelected"];
                        var selectedScanMethodId = int.Parse(keyValue.Key);
                        ScanMethodSelected = Catalogs.GetDevices().Where(pf => pf.Id == selectedScanMethodId).FirstOrDefault();
                        Settings.Put("SELECTED_INPUT_DEVICE", ScanMethodSelected.Id.ToString());
                        SetScanMethod();

                        await InitScanToReadTubes();
                    }
                    if (requestCode == 4)
                    {
                        // For code 4 the value is a device name, handed to whoever handles
                        // AlrinorConnectDevice.
                        var keyValue = (KeyValuePair<string, string>)parameters["ItemSelected"];
                        var connectedDeviceName = keyValue.Value;
                        // we have selected a new Alrinor device. Start the connection
                        AlrinorConnectDevice?.Invoke(this, connectedDeviceName);
                    }
                    if (requestCode == 5)
                    {
                        // For code 5 the IBluetooth service is registered before it is fetched,
                        // then the chosen name is resolved to an address and raised through
                        // ConnectCynenia.
                        DependencyService.Register<IBluetooth>();
                        IBluetooth iBluetoth = DependencyService.Get<IBluetooth>();
                        var keyValue = (KeyValuePair<string, string>)parameters["ItemSelected"];
                        var deviceAddres = iBluetoth.GetDeviceAddres(keyValue.Value);
                        ConnectCynenia?.Invoke(this, deviceAddres);
                    }
                    if (requestCode == SELECT_SEND_METHOD_REQUEST_CODE)
                    {
                        // Only the WellView option is handled, matched against the upper-cased
                        // localized label. The reminder page is shown until the
                        // DontShowMessaggeWellView setting turns true. After that the send page
                        // opens directly, with the well taken from ContextDataValue_Two.
                        var keyValue = (KeyValuePair<string, string>)parameters["ItemSelected"];
                        if (keyValue.Value == LenguageResource.LabelSendToWellView.ToUpper())
                        {
                            var checkWellInfoMessageViewed = Settings.GetBool("DontShowMessaggeWellView");
                            if (!checkWellInfoMessageViewed)
                            {
                                await _navigationService.NavigateAsync("SendWellViewReminderPage");
                            }
                            else
                            {
                                NavigationParameters navigationParams = new NavigationParameters();
                                navigationParams.Add("Well", ContextData.ContextDataValue_Two);
                                await _navigationService.NavigateAsync("SendWellViewPage", navigationParams);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the section above are shown with the method name as the title, and
                // the rest of the arrival handling still runs.
                await _dialogService.ShowErrorDialogAsync("OnNavigatedTo", ex.Message);
            }
            // The connection state is queried first so that AlrinorState is current.
            // Subscriptions, the listener context and the button state are applied only when the
            // device is not Unpair.
            GetAlrinorConnectionState?.Invoke(this, EventArgs.Empty);
            if (AlrinorState != AlrinorStates.Unpair)
            {
                AlrinorSuscribeForEvents?.Invoke(this, EventArgs.Empty);
                ChangeAlrinorListenerContext?.Invoke(this, AlrinorListener.TallyPage);
                AlrinorSetButtonState(AlrinorState);
            }
            // Bundle code was written or printed
            if (parameters.ContainsKey("Field"))
            {
                // RequestId says what the entered Field means. With 2 it is saved as the tally
                // version. With 3 it becomes the manual bundle code, which must be stored before
                // WriteOrPrint runs. Any other id is ignored.
                var requestId = (int)parameters["RequestId"];
                switch (requestId)
                {
                    case 2:
                        SaveTallyVersion((string)parameters["Field"]);
                        break;

                    case 3:
                        _manualBundleCode = (string)parameters["Field"];
                        WriteOrPrint();
                        break;
                }
            }
            // Unlike the Alrinor handling above, the Cynenia configuration and subscription are
            // raised on every arrival, with no state check.
            ConfigureCynenia?.Invoke(this, EventArgs.Empty);
            CyneniaSuscribeForEvents?.Invoke(this, EventArgs.Empty);
            await LoadDynamicAttributes();
            if (parameters.ContainsKey("CreateStand"))
            {
                // The popup has closed once its result arrives. A rejected stand number reopens it
                // and exits, so the user can enter a new number. Example: StandNumber 0 reopens
                // the popup with the greater-than-zero message, and a number already in use
                // reopens it with the in-use message.
                CreateStandPopUpIsOpen = false;
                if (((bool)parameters["CreateStand"]) is true)
                {
                    if ((int)parameters["StandNumber"] <= 0)
                    {
                        ShowCreateStandPopUp();
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_stand_number_greater_than_0);
                        IsBusy = false;
                        return;
                    }
                    else if (IsStandNumberAlreadyInUse((int)parameters["StandNumber"]))
                    {
                        ShowCreateStandPopUp();
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_Stand_number_in_use);
                        IsBusy = false;
                        return;
                    }
                    // Only a number that passed both checks is stored.
                    StandNumber = (int)parameters["StandNumber"];
                }
            }
            // Cleared again so that arrivals without CreateStand also leave the popup flag closed.
            CreateStandPopUpIsOpen = false;
            if (parameters.ContainsKey("SendWellView"))
            {
                // The SendWellView key skips the reminder and opens the send page with the same
                // well value used above.
                NavigationParameters navigationParams = new NavigationParameters();
                navigationParams.Add("Well", ContextData.ContextDataValue_Two);
                await _navigationService.NavigateAsync("SendWellViewPage", navigationParams);
            }

            // The WellView image shows only when the tally last sent to WellView is this one.
            // InitializeComponents makes the same check for the first load.
            if (Settings.GetString("LastTallySendWellView").Equals(Tally.Id))
            {
                WellViewImageVisible = true;
            }

            if (parameters.ContainsKey("ReloadOrder"))
            {
                // On iOS the page first navigates to HomePage, passing this view model under
                // ReloadTallyView, before the tubes are reloaded.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    var iosNavigationParams = new NavigationParameters();
                    iosNavigationParams.Add("ReloadTallyView", this);
                    await _navigationService.NavigateAsync("HomePage", iosNavigationParams);
                }
                await LoadTubesData();
            }
            if (parameters.ContainsKey("TubesToImport"))
            {
                string tallyId = (string)parameters["TallyId"];
                string tallyType = (string)parameters["TallyType"];
                // TubesToImport arrives as a JSON array of tube identifiers and is deserialized
                // before import into the given tally and type.
                IEnumerable<string> tubesToImport = JsonConvert.DeserializeObject<IEnumerable<string>>((string)parameters["TubesToImport"]);
                await ImportTubes(tallyId, tubesToImport, tallyType);
            }
            if (parameters.ContainsKey("ReloadLength"))
            {
                // ReloadLength false does nothing. When it is true, ReloadConnection is read with
                // a direct cast, so the sending page must include it.
                if ((bool)parameters["ReloadLength"])
                {
                    if (parameters.ContainsKey("SuccessOperation") && ((bool)parameters["SuccessOperation"]))
                    {
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleConfirmation, LenguageResource.LabelSuccessEventUpdate);
                    }

                    if ((bool)parameters["ReloadConnection"])
                    {
                        // Rebuilding the material reference comes before the difference check, so
                        // that main tubes are compared against the updated reference. The reload
                        // below then shows the result.
                        if (ReferenceTube != null && ReferenceTube.CanBuildMaterialReference())
                        {
                            IsBusy = true;
                            // Reference material has changed, check if this are still valid
                            await BuildMaterialReference(_dialogService, string.Empty, ReferenceTube);
                            Tally.CheckTubesDifferencesWithMaterialReference(TubesList, ReferenceTube);
                        }
                    }
                    await LoadTubesData();
                }
            }

            // Loading is finished here, so the Zebra listeners and the scan handling below run
            // with the page no longer busy.
            IsBusy = false;

            // After all data was loaded switch listeners on
            if (ZebraScannerIsCurrentInputMethod())
            {
                ZebraScannerRefreshConnectionStateIcon?.Invoke(this, EventArgs.Empty);
                ZebraScannerSubscribeForEvents();
            }

            if (parameters.ContainsKey("ScanResult"))
            {
                string result = (string)parameters["ScanResult"];

                // Scanning material reference
                if (parameters.ContainsKey(_isMaterialScanningParam) &&
                    parameters.GetValue<bool>(_isMaterialScanningParam))
                {
                    // Former code, length and bundle are optional and default to empty strings
                    // before the add-tube page opens with the scanned material.
                    string formerCode = parameters.ContainsKey(_formerCodeParam) ? parameters.GetValue<string>(_formerCodeParam) : string.Empty;
                    string length = parameters.ContainsKey(_lengthParam) ? parameters.GetValue<string>(_lengthParam) : string.Empty;
                    string bundle = parameters.ContainsKey(_bundleParam) ? parameters.GetValue<string>(_bundleParam) : string.Empty;
                    await OpenAddTubePage(result, formerCode, length, bundle);
                }
                else
                {
                    // A failed camera read ends the arrival handling here, which also skips the
                    // MassiveResult, RemoveFromStack, RaR and sub-assembly blocks below.
                    if (result.Equals("NO READ"))
                    {
                        return;
                    }
                    // The next step depends on the read and the joint check. Read OK, AutoAdjust
                    // off and no joint check starts another camera read. Read OK with AutoAdjust
                    // on opens the length editor instead. A joint check, or a failed read, does
                    // neither.
                    var readOk = await HandleReadResult(result);
                    CheckJoint = await CheckJointSkip();
                    if (readOk && !AutoAdjust && !CheckJoint)
                    {
                        await ReadWithCamera();
                    }
                    else if (readOk && AutoAdjust && !CheckJoint)
                    {
                        AutoOpenEditLength("");
                    }
                }
            }

                if (parameters.ContainsKey("MassiveResult"))
                {
                    // A bulk scan delivers a list of codes. It is passed with "0" as the
                    // single-code argument and both flags set to true, then followed by the joint
                    // check.
                    var resultTubeListTest = (List<string>)parameters["MassiveResult"];

                    await HandleReadResult("0", true, true, resultTubeListTest);
                    await CheckJointSkip();
                }

                if (parameters.ContainsKey("RemoveFromStack"))
                {
                    // Removes the intermediate LoadingPage so that going back skips it.
                    RemovePageFromStackAsync(pageToRemove: "LoadingPage");
                }

            // TallyMarking successfully updated the tube
            if (parameters.ContainsKey("SuccessUpdatingRaR") && (bool)parameters["SuccessUpdatingRaR"])
            {
                // The tube transformed on the TallyMarking page is added through the same path as
                // a manually entered tube.
                List<Tube> rarTube = new List<Tube> { (Tube)parameters["TransformedTube"] };
                await AddManualTubeToTally(rarTube);
            }

            if (parameters.ContainsKey("RemoveSubaHeader"))
            {
                if ((bool)parameters["RemoveSubaHeader"])
                {
                    IsBusy = true;
                    Tube subaHeader = (Tube)parameters["SubaHeader"];
                    // The header lives in the surplus or main group according to its IsSurplus
                    // flag. Its components are searched only in that same group.
                    TubeGroup list = subaHeader.IsSurplus ? SurplusList : TubesList;
                    list.Remove(subaHeader);

                    await Tally.DeleteTube(subaHeader);

                    // Components are found by their SubAssemblyId pointing at the removed header.
                    // Each is detached: the id is cleared, all three stand-position flags are
                    // cleared, and the change is saved.
                    List<Tube> subaComponents = list.Where(x => x.SubAssemblyId == subaHeader.Id).ToList();

                    foreach (var component in subaComponents)
                    {
                        component.SubAssemblyId = string.Empty;
                        component.IsMiddleStand = component.IsBottomStand = component.IsTopStand = false;
                        await Tally.UpdateTube(component);
                    }

                    // In a marking sub-assembly tally, LoadTubesData hides the scan, delete,
                    // create and sort controls while any sub-assembly exists. They are shown again
                    // here and the freed components get their tags back.
                    if (Tally.Type == "tallys_marking" && (Tally as TallyMarking).IsSubAssemblies)
                    {
                        ScanMethodIsVIsible = ReadTubesButtonIsVisible = true;
                        DeleteBtnVisible = CreateSubAssemblyBtnVisible = true;
                        SortBtnVisible = true;

                        SetTagsToSubaComponents(subaComponents);
                    }

                    // Busy is cleared before navigating, so the page is usable if the user returns
                    // from the joint-order page.
                    IsBusy = false;

                    if (Tally.Type == "tallys_running")
                    {
                        // A running tally sends the freed components to the joint-order page so
                        // they can be given joint numbers again.
                        NavigationParameters navigationParams = new NavigationParameters();
                        navigationParams.Add("Tubes", subaComponents);
                        await _navigationService.NavigateAsync("OrderJoinNumberSubassemblyPage", navigationParams);
                    }

                    // The group has lost members, so indexes, the combined list and the totals are
                    // recomputed in that order.
                    await ReindexTubesAsync();
                    FillGeneralTubeList();
                    CalculateTotals();
                }
            }
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Undoes the arrival subscriptions so that events from the devices and messages stop
            // reaching this page while another page is on top.
            base.OnNavigatedFrom(parameters);
            // Stop receiving alrinor events
            AlrinorUnsuscribeForEvents?.Invoke(this, EventArgs.Empty);

            // Stop receiving cynenia events
            CyneniaUnSuscribeForEvents?.Invoke(this, EventArgs.Empty);
            UrRegisterMessages();

            // Zebra events are removed only when Zebra is the current input, matching the
            // condition used when they were attached.
            if (ZebraScannerIsCurrentInputMethod())
            {
                UnSuscribeZebraScannerEvents?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void Initialize(INavigationParameters parameters)
        {
            // Refresh visibility is decided from the stored connection type before components are
            // set up.
            RefreshBtnVisible = ActivateRefreshButton(Settings.GetInt("CONNECTION_SETTINGS"));

            // InitializeComponents is async void, so it runs only up to its first incomplete await
            // before base.Initialize is called. The tube load finishes later.
            InitializeComponents();

            base.Initialize(parameters);
        }

        /// <summary>
        /// Prepares the page for first use. The adjust controls depend on tally type and on update
        /// permission. Then the scan method, the key-down timer, the WellView image, the scanner
        /// connection and finally the tube data are set up.
        /// </summary>
        private async void InitializeComponents()
        {
            // TallyView can be opened as MarkingPage, OutboundPage or RunningPage
            // The view must be configured acording to this operation


            if (Tally.Type == "tallys_inspection" || Tally.Type == "tallys_marking")
            {

                // Without update permission the adjust button is hidden. Auto-adjust appears only
                // for inspection tallies.
                var updateAuth = LockedActions.UpdateEnabled();

                if (updateAuth)
                {
                    AdjustIsVisible = true;
                    AlrinorSetButtonState(AlrinorStates.Unpair);//Load the alrinor not connected status at the beginning
                    AutoAdjustIsVisible = Tally.Type == "tallys_inspection" ? true : false;
                }
                else
                {
                    AdjustIsVisible = false;
                }
            }

            try
            {
                // A failing scan method setup is reported but does not stop the remaining
                // initialization.
                SetScanMethod();
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, ex.Message);
            }
            InitializeKeyDownDetectorTimer();

            if (Settings.GetString("LastTallySendWellView").Equals(Tally.Id))
            {
                WellViewImageVisible = true;
            }

            ConnectScannerIfNeeded();
            await LoadTubesData();
        }

        public void RemovePageFromStackAsync(string pageToRemove)
        {
            try
            {
                // The list is a copy of the main navigation stack. Removing from it has no effect
                // on navigation; only RemovePage changes the real stack. Pages are matched by
                // their type name, and only the first match is removed. Errors are only written to
                // the console.
                var lst = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.ToList();
                var page = lst.FirstOrDefault(p => p.GetType().Name == pageToRemove);
                if (page != null)
                {
                    lst.Remove(page);
                    Xamarin.Forms.Application.Current.MainPage.Navigation.RemovePage(page);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error: " + ex.Message);
            }
        }

        private bool ActivateRefreshButton(int connectionType)
        {
            // A read-only tally never shows refresh. Example: connection 2 with a running tally
            // gives true, and connection 2 with a MaterialTransformation marking tally gives
            // false.
            if (IsReadOnlyTally)
            {
                return false;
            }

            // Refresh button can only be visible if connection settings is equal to cloud and tally is not marking type or operation type is repair & rethreading
            // Otherwise the button shouldn't be visible

            if (connectionType.Equals(2))
            {
                // If connectionType is cloud (2) then check other conditions
                if (Tally.Type != "tallys_marking" || (Tally as TallyMarking).OperationType == BaptizerOperationType.RepairAndRethreading)
                {
                    return true;
                }
            }
            // If not cloud (1) then should always return false
            return false;
        }

        private async Task LoadTubesData()
        {
            try
            {
                IsBusy = true;
                // Reloads every tube of the tally and rebuilds the page from them. Several callers
                // use it after changes.
                List<Tube> tubes = await Tally.LoadTubes(Tally.GetTubes());

                // Refresh sub-assemblies and then remove all sub-assembly tags before continuing:
                var isSubaRefreshed = await RefreshSubAssemblies(tubes, modifyDB: true);

                // Load tube reference only once
                if (ReferenceTube == null)
                {
                    // The reference tube is fixed on the first load only. It comes from the
                    // tally's stored reference code when IsOriginalRefTube is set; otherwise it is
                    // the last non-surplus tube, or null when there is none.
                    if (Tally.IsOriginalRefTube)
                    {
                        var tube = await ProccessSingleTube(Tally.ReferenceTube, false);
                        CodeRead = Tally.ReferenceTube;
                        ReferenceTube = tube;
                    }
                    else
                    {
                        ReferenceTube = tubes.Where(x => !x.IsSurplus).LastOrDefault();
                    }
                }
                // If we found a reference material in the external yard tally, we should update the material reference
                // in this yard tally based on it
                if (ReferenceTube != null && ReferenceTube.CanBuildMaterialReference())
                {
                    // Runs on every load, so a reference able to build a material reference
                    // refreshes it each time.
                    await BuildMaterialReference(_dialogService, string.Empty, ReferenceTube);
                }

                // calculate the next joint to be written in tally running
                if (Tally.Type == "tallys_running")
                {
                    // Example: joint numbers 3, 7 and 5 give 8 as the next joint, and an empty
                    // tally starts at 1.
                    NextJointNumber = (tubes.Count > 0) ? tubes.Max(x => x.JointNumber) + 1 : 1;
                }

                if (tubes.Count > 0)
                {
                    // Differences are checked and changed codes saved before the lists are built,
                    // so the view shows the updated tubes.
                    Tally.CheckTubesDifferencesWithMaterialReference(tubes, ReferenceTube);
                    await Tally.UpdateTubeIfCodeHasChanged(tubes, isSubaRefreshed);

                    // Set tube details
                    SetHeaderListView(tubes, !ContextData.IsRnLengthPrimaryType);
                    // Arrange tubes and its subassemblies as hierarchical objects
                    SetTubesToListView(tubes);
                    // Calculate totals
                    CalculateTotals();
                }

                // Rearranging is allowed only with an empty surplus group. A null SurplusList
                // makes the comparison false and disables it.
                IsRearrangeEnabled = SurplusList?.Count == 0;

                if (Tally.Type == "tallys_running" && (Tally as TallyRunning).Tubes_by_Stand > 0)
                {
                    SetSignalToTubes();
                }
                else if (Tally.Type == "tallys_marking" && (Tally as TallyMarking).IsSubAssemblies)
                {
                    // Once any sub-assembly exists in a marking sub-assembly tally, scanning and
                    // list editing are hidden. Otherwise components in the main group get their
                    // tags.
                    if (tubes.Any(t => t.IsSubAssembly))
                    {
                        ScanMethodIsVIsible = ReadTubesButtonIsVisible = false;
                        DeleteBtnVisible = CreateSubAssemblyBtnVisible = SortBtnVisible = false;
                    }
                    else
                    {
                        SetTagsToSubaComponents(TubesList);
                    }

                }

                ShowAlertSubaDeleted();
            }
            catch (Exception e)
            {
                // Load errors are logged and shown on the main thread only while the activity is
                // not paused. When paused they are dropped without a message.
                if (!_activityIsPaused)
                {
                    Logger.Error("TallyPageViewModel.LoadData", e.Message);
                    MainThread.BeginInvokeOnMainThread(async () => await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, LenguageResource.Text_general_error));
                }
            }
            finally
            {
                // The finally block clears busy on success and on failure alike.
                IsBusy = false;
            }
        }

        private void SetHeaderListView(List<Tube> tubes, bool viewingOverall)
        {
            // Headers are configured from the first tube in the list. When it is missing or its
            // code lacks running or overall length, a blank tube with an empty code is used so the
            // headers can still be set.
            var lastTube = tubes.FirstOrDefault();
            if (lastTube == null || lastTube.Code == null || lastTube.Code.RunningLength == null || lastTube.Code.OverallLength == null)
            {
                // Set empty
                lastTube = new Tube(string.Empty, string.Empty, DateTime.Now, 0, 0, -1, string.Empty, string.Empty, Code.CreateCode(string.Empty, string.Empty, 0, string.Empty, 0, string.Empty, 0), false, 0, 0);
            }
            SetListHeadersTally(lastTube, viewingOverall);
        }

        private void SetTubesToListView(List<Tube> tubes)
        {
            // Rebuilds both groups from scratch, so tubes not in the passed list disappear from
            // the view.
            TubesList.Clear();
            SurplusList?.Clear();
            var surplusTubes = new List<Tube>();
            bool showInRunningLength = ContextData.IsRnLengthPrimaryType;

            foreach (var tube in tubes)
            {
                if (tube.IsSubAssembly)
                {
                    // For each sub-assembly header, its components are gathered by SubAssemblyId.
                    // Surplus sub-assemblies order them by OrderSurplus; others keep load order.
                    var subaComponents = tubes.Where(t => t.SubAssemblyId == tube.Id);
                    // Sort components in Surplus SubA by SurplusOrder
                    if (tube.IsSurplus)
                    {
                        subaComponents = subaComponents.OrderBy(x => x.OrderSurplus);
                    }
                    // Define first, bottom and middle tubes in SubA
                    List<Tube> tubesInSubaList = subaComponents.ToList();
                    // Position flags are only set to true here. Example: three components become
                    // top, middle and bottom. Two become top and bottom, and a single one becomes
                    // top only. In running tallies each component's joint number is set to 0.
                    for (int i = 0; i < tubesInSubaList.Count(); i++)
                    {
                        if (Tally.Type == "tallys_running")
                        {
                            tubesInSubaList[i].JointNumber = 0;
                        }
                        if (i == 0)
                        {
                            tubesInSubaList[i].IsTopStand = true;
                        }
                        else if (i == tubesInSubaList.Count - 1)
                        {
                            tubesInSubaList[i].IsBottomStand = true;
                        }
                        else
                        {
                            tubesInSubaList[i].IsMiddleStand = true;
                        }
                    }
                }

                if (!tube.IsStandHeader && !string.IsNullOrEmpty(tube.Code.Version))
                {
                    // Stand headers and tubes without a code version are skipped. Versions "015"
                    // and "996" set IsNonQuadebex, and any other version clears it.
                    tube.IsNonQuadebex = tube.Code.Version.Equals("015") || tube.Code.Version.Equals("996") ? true : false;
                }
                if (tube.IsSurplus)
                {
                    surplusTubes.Add(tube);
                }
                else
                {
                    TubesList.Add(tube);
                }
                if (showInRunningLength)
                {
                    tube.ShowDataInRunningLength = true;
                }
            }

            // The surplus group is created only when surplus tubes exist, so SurplusList can stay
            // null for tallies without them.
            if (surplusTubes.Count > 0 && SurplusList == null)
            {
                SurplusList = new TubeGroup("Surplus");
            }

            // Surplus tubes are added in OrderSurplus order. Main tubes keep load order, and
            // indexes and the combined list are rebuilt from both groups.
            surplusTubes.OrderBy(s => s.OrderSurplus).ForEach(t => { SurplusList.Add(t); });

            ReindexTubes();
            FillGeneralTubeList();
        }

        private void ConfigureTallyView()
        {
            // Sets common defaults first, then overrides them per tally type. Types not listed
            // keep the defaults.
            Title = Tally.NameToPresent;
            HeaderDetailContextDataIsVisible = DetailContextDataIsVisible = SortBtnVisible = true;
            PrintBtnVisible = ScanMethodIsVIsible = AdjustIsEnable = GeneralContextDataIsVisible = true;

            switch (Tally.Type)
            {
                case "tallys_running":
                    ImportBtnVisible = true;
                    PrintBtnVisible = false;
                    // Mark-surplus appears for every running type except id 1.
                    if (!((TallyRunning)Tally).TallyRunningType.Id.Equals(1))
                    {
                        MarkSurplusIsVisible = true;
                    }
                    break;
                case "tallys_out":
                    if (IsThirdPartyYard())
                    {
                        IsThirdPartyYardTally = true;
                        // A third-party yard tally already on SAP becomes read-only. Every editing
                        // and scanning control is hidden and only sharing stays available.
                        IsReadOnlyTally = (Tally as TallyOut).IsTallyOnSap;
                        if (IsReadOnlyTally)
                        {
                            // Tally is on SAP => Show read only second review view
                            Title = "Read Only Tally";
                            RefreshBtnVisible = false;
                            SortBtnVisible = false;
                            DeleteBtnVisible = false;
                            SaveBtnVisible = false;
                            ShareBtnVisible = true;
                            ScanMethodIsVIsible = false;
                            ReadTubesButtonIsVisible = false;
                        }
                    }
                    break;
                case "tallys_marking":
                    OperationMarkingType = (Tally as TallyMarking).OperationType;
                    // MaterialTransformation shows either the general data, template and import
                    // controls or the sub-assembly controls, depending on IsSubAssemblies.
                    // RepairAndRethreading uses a fixed set. Other operation types keep the
                    // defaults.
                    switch (OperationMarkingType)
                    {
                        case BaptizerOperationType.MaterialTransformation:
                            HeaderDetailContextDataIsVisible = !(Tally as TallyMarking).IsSubAssemblies;
                            GeneralContextDataIsVisible = !(Tally as TallyMarking).IsSubAssemblies;
                            RefreshBtnVisible = false;
                            SendTemplateBtnVisible = !(Tally as TallyMarking).IsSubAssemblies;
                            ImportBtnVisible = !(Tally as TallyMarking).IsSubAssemblies;
                            SortBtnVisible = (Tally as TallyMarking).IsSubAssemblies;
                            CreateSubAssemblyBtnVisible = (Tally as TallyMarking).IsSubAssemblies;
                            ScanMethodIsVIsible = (Tally as TallyMarking).IsSubAssemblies;
                            TotalSUBAOvLengthIsVisible = (Tally as TallyMarking).IsSubAssemblies;
                            HideAdjustButtonTallyBar = true;
                            break;
                        case BaptizerOperationType.RepairAndRethreading:
                            HeaderDetailContextDataIsVisible = true;
                            GeneralContextDataIsVisible = true;
                            RefreshBtnVisible = true;
                            SendTemplateBtnVisible = false;
                            ImportBtnVisible = false;
                            SortBtnVisible = true;
                            CreateSubAssemblyBtnVisible = false;
                            ScanMethodIsVIsible = true;
                            TotalSUBAOvLengthIsVisible = false;
                            HideAdjustButtonTallyBar = false;
                            break;
                    }
                    DetailContextDataIsVisible = true;
                    IsTallyMarking = true;
                    break;
            }
        }

        public void CopyStream(Stream stream, string destPath)
        {
            // The destination file is created or overwritten. The source stream is not disposed
            // here; the caller's using block owns it.
            using (var fileStream = new FileStream(destPath, FileMode.Create, FileAccess.Write))
            {
                stream.CopyTo(fileStream);
            }
        }

        private async Task SendTemplateBaptizer()
        {
            // The templates folder is created if needed, so the copy below has a place to write.
            var templatesFolder = PipeTracerShared.Local.FileSystem.AppFilesFolderPath;
            var copyToPath = $"{templatesFolder}/template_baptizer.csv";

            if (!Directory.Exists(templatesFolder))
            {
                Directory.CreateDirectory(templatesFolder);
            }

            // The template is an embedded resource, so the name must match its resource path
            // within the assembly.
            using (var stream = typeof(TallyPageViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("PipeTracer.Resources.files.template_baptizer.csv"))
            {
                CopyStream(stream, copyToPath);
            }
            var request = new ShareFileRequest
            {
                Title = "Send template .csv baptizer",
                File = new ShareFile(copyToPath, "*/*")
            };

            // Opens the platform share sheet for the copied file.
            await Share.RequestAsync(request);

        }

        /*
            * Calling context menu of main TallyPage
            * Content: Sort, MarkSurplus, ImportJoints, AddSubAssembly(If subaTally)
        */
        private async void ManageMainTallyBarCommands(string type)
        {
            // Unknown command names are ignored. Creating a sub-assembly needs more than one tube
            // in the main group and a successful dataset check; otherwise an explanatory dialog is
            // shown instead.
            switch (type)
            {
                case "Sort":
                    OpenSortPage();
                    break;
                case "MarkSurplus":
                    MarkSurplus();
                    break;
                case "ImportTubes":
                    OpenImportTubes();
                    break;
                case "CreateSubAssembly":
                    if (TubesList.Count > 1)
                    {
                        var setDataset = await HasCorrectDataset();
                        if (!setDataset)
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_getting_tube_information_try_again);
                            break;
                        }
                        OpenCreateSubAssemblyPage();
                    }
                    else await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.TextCreateSubAssemblyNotAllow);
                    break;
            }
        }
    }
}
