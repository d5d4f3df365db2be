/*
 * Handles the device and output side of the tally page. It builds the combined list shown on
 * screen, renumbers joint numbers, picks and connects scanners, the laser and RFID devices, opens
 * the overall-length editor and sends marked tubes to the selected printer. Much of the device
 * work is left to handlers of events such as ParingZebraScanner, ConnectAlrinorDisto,
 * WriteWithCynenia and CyneniaScann. Printing starts in Print, which stores the chosen connection
 * in _selectedPrintConnection for WriteOrPrint to reuse. Every printer path reports through
 * ShowPrintResult.
 */
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.ViewModels.Popups;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Printers;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Utilities;
using PipeTracerShared.Zebra;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Xamarin.Forms.Internals;
using System.Collections.ObjectModel;
using PipeTracerShared.EBS;
using Prism.AppModel;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {
        /// <summary>
        /// Rebuilds GeneralTubesList from scratch. It takes visible non-surplus tubes from
        /// TubesList in descending Sequential, then, when SurplusList has items, its visible
        /// surplus tubes ordered by OrderSurplus. IsFirstSurplus is cleared on all of them and set
        /// only on the first surplus entry, so at most one entry carries it. Errors are logged and
        /// shown, and IsBusy is cleared either way.
        /// </summary>
        private async void FillGeneralTubeList()
        {
            try
            {
                IsBusy = true;
                GeneralTubesList = new ObservableCollection<Tube>();
                List<Tube> tubes = TubesList.Where(t => t.IsVisible && !t.IsSurplus).OrderByDescending(x => x.Sequential).ToList();
                tubes.ForEach(x => { x.IsFirstSurplus = false; });
                tubes.ForEach(x => { GeneralTubesList.Add(x); });

                if (SurplusList?.Count > 0)
                {
                    MarkSurplusIsVisible = true;
                    List<Tube> surplusList = SurplusList.Where(t => t.IsVisible && t.IsSurplus).OrderBy(x => x.OrderSurplus).ToList();
                    surplusList.ForEach(x => { x.IsFirstSurplus = false; });
                    if (surplusList.Count > 0) surplusList[0].IsFirstSurplus = true;
                    surplusList.ForEach(x => { GeneralTubesList.Add(x); });
                }
            }
            catch (System.Exception e)
            {
                Logger.Error("TallyPageViewModel.FillGeneralTubeList", e.Message);
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

       

        /// <summary>
        /// Raises a change only when the text differs under ordinal, case-sensitive comparison.
        /// RearrangeTally treats exactly "Up" as ascending and any other value as descending.
        /// </summary>
        public string DirectionJointNumber
        {
            get => ftx;
            set
            {
                if (string.Equals(ftx, value, StringComparison.Ordinal))
                {
                    return;
                }

                ftx = value;
                OnPropertyChanged(nameof(DirectionJointNumber));
            }
        }

        /// <summary>
        /// After confirmation, renumbers JointNumber for tubes without a SubAssemblyId, starting at
        /// NextJointNumber and working from the bottom entry of TubesList upward, and persists each
        /// tube. Up counts upward and stops at 9999; down counts downward and stops at 0; once a
        /// limit is reached, all remaining tubes get it. Example: starting at 9998 Up over three
        /// tubes gives 9998, 9999, 9999, and starting at 1 down gives 1, 0, 0. An empty list does
        /// nothing.
        /// </summary>
        private async void RearrangeTally()
        {
            if (TubesList.Count < 1) return;
            bool result = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleAttention,
                LenguageResource.Text_rearenge_confirm, "Yes", "No");
            if (result)
            {
                int jn = NextJointNumber;

                foreach (Tube tube in TubesList.Where(t => string.IsNullOrEmpty(t.SubAssemblyId)).Reverse().ToList())
                {
                    if (DirectionJointNumber.Equals("Up"))
                    {
                        if (jn == 9999)
                            tube.JointNumber = 9999;
                        else
                        {
                            tube.JointNumber = jn;
                            jn++;
                        }
                    }
                    else
                    {
                        if (jn == 0)
                            tube.JointNumber = 0;
                        else
                        {
                            tube.JointNumber = jn;
                            jn--;
                        }
                    }

                    await Tally.UpdateTube(tube);
                }
            }
        }

       

        /// <summary>
        /// If the SDK is ready and a device is connected, only event subscription is needed.
        /// Otherwise the SDK is initialized when necessary. A bluetoothError or sdkError result
        /// shows a dialog and stops, and any other result falls through to the pairing event.
        /// Pairing is also raised when the SDK was ready but no device is connected.
        /// </summary>
        private async Task SelectZebraDevice()
        {
            DependencyService.Register<IZebraScanner>();
            bool zebraSdkInitial = DependencyService.Get<IZebraScanner>().IsSDKInitilized();

            if (zebraSdkInitial && DependencyService.Get<IZebraScanner>().HasDeviceConnected())
            {
                ZebraScannerSubscribeForEvents();
                return;
            }

            if (!zebraSdkInitial)
            {
                String error = await DependencyService.Get<IZebraScanner>().InitializeSDK();
                switch (error)
                {
                    case "bluetoothError":
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_bluetooth_error);
                        return;
                    case "sdkError":
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_ZebraScanner_error_initializing);
                        return;
                }
                
            }

            ParingZebraScanner?.Invoke(this, EventArgs.Empty);
        }

        private void ZebraScannerSubscribeForEvents()
        {
            SuscribeZebraScannerEvents?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The current input method is derived from the displayed title text, not from
        /// ScanMethodSelected.
        /// </summary>
        private bool ZebraScannerIsCurrentInputMethod()
        {
            return TitleScanMethodSelected != null && TitleScanMethodSelected == LenguageResource.Text_using_zebra_scanner;
        }
       

        private void ManageAlrinorDistoConnection()
        {
            ConnectAlrinorDisto?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps a dialog type to its message; an unknown type shows the confirmation with an empty
        /// message. Returns the user's choice.
        /// </summary>
        public async Task<bool> ManageConfirmationDialogs(string type)
        {
            var s = "";
            switch (type)
            {
                case "ActivateBluetooth":
                    s = LenguageResource.Text_Bluetooth_Confirm_Turn_on;
                    break;
                case "SerchAgain":
                    s = LenguageResource.Text_Bluetooth_SerchAgain;
                    break;
            }
            return await _dialogService
                .ShowConfirmationDialogAsync(LenguageResource.TitleAttention, s, "Yes", "No");
        }

        /// <summary>
        /// Maps an error type to a localized message. The Alrinor error fills errorMessage and code
        /// into its template, and unknown types show errorMessage as given. IsBusy is cleared
        /// before the dialog so a failed device operation does not leave the page busy.
        /// </summary>
        public async void ErrorMessageManager(string type, string errorMessage = "", int code = 0)
        {
            var s = "";
            switch (type)
            {
                case "AlrinorSDK":
                    s = LenguageResource.Text_Alrinor_Error_Initializing_SDK;
                    break;
                case "Alrinor_erro":
                    s = string.Format(LenguageResource.Text_alrinor_error_message_template, errorMessage, code);
                    break;
                case "Zebra_error_getting_pair":
                    s = LenguageResource.Text_zebra_error_pairing;
                    break;
                case "Cynenia Write":
                    s = LenguageResource.LabelCyneniaErrorWriting;
                    break;
                case "Cynenia Read":
                    s = LenguageResource.LabelCyneniaMultipleTags;
                    break;
                default:
                    s = errorMessage;
                    break;
            }
            IsBusy = false;
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, s);
        }
       

        /// <summary>
        /// Opens the generic selection page with each device string as both key and upper-case
        /// label, so duplicate names make ToDictionary throw. requestCode is passed through
        /// unchanged; the Cynenia selection uses 5.
        /// </summary>
        public async Task SelectDevice(List<string> devices, int requestCode)
        {
            try
            {
                var parameters = new NavigationParameters
                {
                    { "ItemsList",  Newtonsoft.Json.JsonConvert.SerializeObject( devices.ToDictionary(k => k.ToString(), v=>v.ToString().ToUpper()))},
                    { "RequestCode", requestCode },
                    { "TitleModal", LenguageResource.LabelSelecDevice }
                };
                await _navigationService.NavigateAsync("GenericList2Page", parameters);
            }
            catch (Exception e)
            {
                throw e;
            }
            
        }

        /// <summary>
        /// Also acts as a re-entry guard for OpenEditLength, which clears it while handling a tap
        /// and sets it again afterwards, including on the dataset-not-found return.
        /// </summary>
        public bool AdjustIsEnable
        {
            get => _adjustIsEnable;
            set
            {
                if (_adjustIsEnable == value)
                    return;

                _adjustIsEnable = value;
                RaisePropertyChanged(nameof(AdjustIsEnable));
            }
        }
        /// <summary>
        /// Requires connection setting 2 and internet access; otherwise only an info dialog
        /// appears. Exactly one tube must be marked. A Dataset containing '-' that is manual or at
        /// most 12 characters long gets the dataset-not-found dialog. When updates are locked,
        /// nothing opens. Before navigating, the Alrinor listener is switched to the edit popup and
        /// the PrintTube message is registered so the editor can request a print.
        /// </summary>
        public async void OpenEditLength(string newLength = "")
        {
            if (Settings.GetInt("CONNECTION_SETTINGS") != 2
              || Xamarin.Essentials.Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention,
                LenguageResource.LabelActiveInternetAndCloud);
                return;
            }

            if (AdjustIsEnable)
            {
                AdjustIsEnable = false;
                if (TubesList.Where(t => t.IsMarked).ToList().Count == 1)
                {
                    var tube = TubesList.Where(t => t.IsMarked).FirstOrDefault();
                    if (LockedActions.UpdateEnabled())
                    {
                        if (tube.Dataset.Contains("-") && (tube.Manual || tube.Dataset.Length <= 12))
                        {
                            AdjustIsEnable = true;
                            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_dataset_not_found);
                            return;
                        }
                        var param = new NavigationParameters
                        {
                            { "Tube", tube },
                            { "HasDirection", true },
                            { "Tubes", TubesList }
                        };
                        if (!string.IsNullOrEmpty(newLength))
                            param.Add("NewLength", newLength);
                        ChangeAlrinorListenerContext?.Invoke(this, AlrinorListener.EditLengthPopUp);
                        RegisterPrintMesssage();
                        await _navigationService.NavigateAsync("EditOverallLengthPage", param);
                    }
                }
                else
                {
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_Alrinor_warning_select_tubes);
                }
                AdjustIsEnable = true;
            }
        }

        /// <summary>
        /// Always picks the first entry of TubesList, the one ReindexTubesAsync numbers highest. It
        /// sets MarkAllTubes to false and marks only that tube, then opens the editor without
        /// direction controls. It uses the same Dataset check as OpenEditLength but has no
        /// connection, internet or AdjustIsEnable check.
        /// </summary>
        public async void AutoOpenEditLength(string newLength = "")
        {
            if (TubesList.Count >= 1)
            {
                var tube = TubesList.First();
                if (LockedActions.UpdateEnabled())
                {
                    if (tube.Dataset.Contains("-") && (tube.Manual || tube.Dataset.Length <= 12))
                    {
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_dataset_not_found);
                        return;
                    }
                    RegisterPrintMesssage();
                    MarkAllTubes = false;
                    tube.IsMarked = true;
                    var param = new NavigationParameters
                    {
                        { "Tube", tube },
                        { "HasDirection", false },
                    };
                    ChangeAlrinorListenerContext?.Invoke(this, AlrinorListener.EditLengthPopUp);
                    await _navigationService.NavigateAsync("EditOverallLengthPage", param);
                }
                else return;
            }
            else
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_Alrinor_warning_select_tubes);
            }
        }

        /// <summary>
        /// Stores the state and sets the laser button text and colors from application resources.
        /// Unpair and Disconected share the same colors, and Pair uses the tertiary ones. Other
        /// states change only AlrinorState.
        /// </summary>
        public void AlrinorSetButtonState(AlrinorStates state)
        {
            AlrinorState = state;
            switch (state)
            {
                case AlrinorStates.Unpair:
                    LaserBtnText = LenguageResource.LabelUnpairLaser;
                    LaserBtnTextColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryTextColor"];
                    LaserBtnBackGroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["SecondaryColor"];
                    break;
                case AlrinorStates.Disconected:
                    LaserBtnText = LenguageResource.LabelDisconnect;
                    LaserBtnTextColor = (Color)Prism.PrismApplicationBase.Current.Resources["PrimaryTextColor"];
                    LaserBtnBackGroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["SecondaryColor"];
                    break;
                case AlrinorStates.Pair:
                    LaserBtnText = LenguageResource.LabelPairedLaser;
                    LaserBtnTextColor = (Color)Prism.PrismApplicationBase.Current.Resources["TertiaryTextColor"];
                    LaserBtnBackGroundColor = (Color)Prism.PrismApplicationBase.Current.Resources["TertiaryColor"];
                    break;
            }
        }
        /// <summary>
        /// Forwards a manually entered length to subscribers of the AlrinorRead message.
        /// </summary>
        public override void UpdateManualLengthValue(string manualLength)
        {
            MessagingCenter.Send(this, "AlrinorRead", manualLength);
        }

        /// <summary>
        /// Needs at least one marked tube in TubesList. The printer is looked up among stored
        /// connections by the SELECTED_PRINTER setting, and when none matches the failure dialog is
        /// shown. The match stays in _selectedPrintConnection for WriteOrPrint. Zebra printing
        /// starts without being awaited, and Cynenia writing is left to the WriteWithCynenia
        /// handler.
        /// </summary>
        private async void Print()
        {
            if(TubesList.Where(t => t.IsMarked).ToList().Count >= 1)
            {
                IsBusy = true;

                List <PrintConnection> printConnections = DbAdapter.Instance.GetPrinterConnections();
                _selectedPrintConnection = printConnections.Where(device => device.Id.Equals(Settings.GetString("SELECTED_PRINTER"))).FirstOrDefault();
                if (_selectedPrintConnection == null)
                {
                    ShowPrintResult(false);
                    return;
                }
                
                switch (_selectedPrintConnection.PrinterType)
                {
                    case PrintDeviceTypes.ZebraPrinter:
                        
                        PrintWithZebraPrinter();
                        break;
                    case PrintDeviceTypes.ReaJetPrinter:
                        await PrintWithReaJetPrinter();
                        break;
                    case PrintDeviceTypes.EBSPrinter:
                        await PrintWithEBSPrinter();
                        break;
                    case PrintDeviceTypes.CYNENIA:
                        WriteWithCynenia?.Invoke(this, EventArgs.Empty);
                        break;
                }
            }
            else
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_print_error_no_tubes_selected);
                return;
            }
        }

        /// <summary>
        /// Single-print printers go straight to printing; otherwise the bundle code is asked for
        /// first through the text entry page with request id 3.
        /// </summary>
        private void PrintWithZebraPrinter()
        {
            DependencyService.Register<IZebraPrinter>();
            if (DependencyService.Get<IZebraPrinter>().IsSinglePrintType())
            {
                WriteOrPrint();
            }
            else
            {
               OpenManualBundleCodePopUp();
            }
        }
        /// <summary>
        /// Uses the connection stored by Print, so Print must have selected one first. For Cynenia,
        /// DisableNearestConfig runs before the read command is raised.
        /// </summary>
        public async void WriteOrPrint()
        {
            if (_selectedPrintConnection.PrinterType == PrintDeviceTypes.ZebraPrinter)
                await ZebraPrint(_selectedPrintConnection.IsRfidEnabled);

            if (_selectedPrintConnection.PrinterType == PrintDeviceTypes.CYNENIA)
            {
                DisableNearestConfig();
                ExecCYNENIACommand?.Invoke(this, CyneniaAction.Read);
            }
        }

        /// <summary>
        /// Prefills the entry with the first tube's BundleNumber code field, or an empty string
        /// when there is no tube or no such field.
        /// </summary>
        public async void OpenManualBundleCodePopUp()
        {
            var field = "";

            if (TubesList != null && TubesList.Count > 0)
            {
                var fieldBC = TubesList.FirstOrDefault().GetCodefieldByAlias("BundleNumber");
                if (fieldBC != null)
                    field = fieldBC.ToString();
            }

            var parameters = new NavigationParameters
                    {
                        { "Title",  LenguageResource.LabelBundleCode},
                        { "Field",  field},
                        { "RequestId", 3 },

                    };
            await _navigationService.NavigateAsync("SingleTextEnterPage", parameters);
        }

        /// <summary>
        /// Prints marked tubes except sub-assembly components, that is, tubes with a SubAssemblyId
        /// that are not the sub-assembly itself. Single-print printers get one call per tube, 50 ms
        /// apart, with disconnect requested only on the last one. Batch printers get all tubes in
        /// one call together with _manualBundleCode, but the 40 mm joint label format allows at
        /// most 4 tubes. Exceptions show a print error dialog.
        /// </summary>
        private async Task ZebraPrint(bool rfid)
        {
            try
            {
                List<Tube> tubesToPrint = TubesList.Where(x => x.IsMarked).ToList();

                tubesToPrint.RemoveAll(tube => tube.SubAssemblyId != string.Empty && !tube.IsSubAssembly);

                if (DependencyService.Get<IZebraPrinter>().IsSinglePrintType())
                {
                    for (int i = 0; i < tubesToPrint.Count; i++)
                    {
                        var tube = tubesToPrint[i];
                        var disconnect = i == tubesToPrint.Count - 1;
                        await Task.Delay(50);
                        DependencyService.Get<IZebraPrinter>().PrintTubes(this, new List<Tube> { tube }, rfid, disconnect, null);
                    }
                }
                else
                {
                    if (ZebraFormats.Instance.Current.Id== "Joint Label [40mm – 203 dpi]" && tubesToPrint.Count > 4)
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.LabelPrintError, LenguageResource.Text_Maximum_print_exeeded);
                        return;
                    }

                    DependencyService.Get<IZebraPrinter>().PrintTubes(this, tubesToPrint, rfid, true, _manualBundleCode);
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.LabelPrintError, ex.Message);
            }
        }

        /// <summary>
        /// Routes a Zebra operation result into the shared success or failure dialog.
        /// </summary>
        public void SetZebraOperationStatus(bool result)
        {
            ShowPrintResult(result);
        }

        /// <summary>
        /// Prints each marked tube separately and records IsPrinted per tube. success starts false
        /// for an empty list and turns false on any failure, yet later tubes are still tried.
        /// Example: with three tubes where the second fails, tubes one and three are marked printed
        /// and failure is reported. An exception also reports failure.
        /// </summary>
        private async Task PrintWithReaJetPrinter()
        {
            IsBusy = true;

            try
            {
                List<Tube> tubes = TubesList.Where(x => x.IsMarked).ToList();
                bool success = tubes.Count > 0;
                foreach (Tube tube in tubes)
                {
                    bool printed = await PipeTracerShared.ReaJet.REAJetHandler.Instance.Print(new List<Tube> { tube});
                    tube.IsPrinted = printed;
                    success &= printed;
                }

                ShowPrintResult(success);
            }
            catch (System.Exception)
            {
                ShowPrintResult(false);

            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same per-tube pattern as ReaJet, after removing sub-assembly components as ZebraPrint
        /// does; if nothing remains, failure is reported.
        /// </summary>
        private async Task PrintWithEBSPrinter()
        {
            IsBusy = true;

            try
            {
                List<Tube> tubesToPrint = TubesList.Where(x => x.IsMarked).ToList();

                tubesToPrint.RemoveAll(tube => tube.SubAssemblyId != string.Empty && !tube.IsSubAssembly);

                bool success = tubesToPrint.Count > 0;
                foreach (Tube tube in tubesToPrint)
                {
                    bool printed = await EBSHandler.Instance.Print(tube);
                    tube.IsPrinted = printed;
                    success &= printed;
                }

                ShowPrintResult(success);
            }
            catch (System.Exception)
            {
                ShowPrintResult(false);

            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Clears IsBusy before the dialog, so every print path ends with the page unblocked
        /// whatever the outcome.
        /// </summary>
        public async void ShowPrintResult(bool success)
        {
            IsBusy = false;
            if (success)
            {
                await _dialogService.ShowInformationDialogAsync(LenguageResource.LabelConnection,
                LenguageResource.LabelPrintSucces);
            }
            else
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelPrintFail);
            }
        }

        /// <summary>
        /// Unsubscribes first so repeated calls leave a single PrintTube subscription for this view
        /// model. Incoming tubes are ignored while busy. Otherwise every tube with the same Id is
        /// marked and Print runs over all marked tubes, so tubes marked earlier are printed too.
        /// </summary>
        private void RegisterPrintMesssage()
        {
            UnRegisterPrintMessages();
            MessagingCenter.Instance.Subscribe<EditOverallLengthPageViewModel, Tube>(this, "PrintTube", async (sender, tube) =>
            {
                try
                {
                    if (IsBusy) return;
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        IsBusy = true;
                    });

                    TubesList.Where(x => x.Id == tube.Id).ForEach(t =>
                    {
                        t.IsMarked = true;
                    });

                    Print();
                }
                catch (Exception e)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, e.Message);
                }
                finally
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        IsBusy = false;
                    });
                }
            });
        }

        private void UnRegisterPrintMessages()
        {
            MessagingCenter.Instance.Unsubscribe<EditOverallLengthPageViewModel, Tube>(this, "PrintTube");
        }

        /// <summary>
        /// CyneniaInit is replaced by the localized connecting text; any other status is shown as
        /// given.
        /// </summary>
        public void SetCyneniaTitleScanState(string status)
        {
            if (status == "CyneniaInit") status = LenguageResource.LabelConnecting;
            TitleScanMethodSelected = status;
        }

        public string SetCyneniaTitleScanConnection(String device)
        {
            return string.Format(LenguageResource.Text_connected_to, device);
        }

        /// <summary>
        /// On Android the paired Bluetooth devices are offered through SelectDevice with request
        /// code 5. On other platforms the ConnectCynenia handler is called with an empty device
        /// name and IsBusy is cleared.
        /// </summary>
        public async void SelectCyneniaDevice()
        {
            if (Device.RuntimePlatform == "Android")
            {
                List<string> pairedDevices = DependencyService.Get<IBluetooth>().PairedDevices();
                await SelectDevice(pairedDevices, 5);
            }
            else
            {
                ConnectCynenia?.Invoke(this, "");
                IsBusy = false;
            }
        }

        /// <summary>
        /// A selected method with Id 6 raises the AsReader barcode event; any other Id goes to the
        /// Cynenia scan event.
        /// </summary>
        private void ReadWithScanner()
        {
            if (ScanMethodSelected.Id == 6)
            {
                AsReaderReadBarCode?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                CyneniaScann?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Disables the read button for the given milliseconds, then enables it again regardless of
        /// its earlier state.
        /// </summary>
        public async Task DisableBarCodeReadingButton(int miliseconds)
        {
            IsReadBarCodeButtonEnabled = false;
            await Task.Delay(miliseconds);
            IsReadBarCodeButtonEnabled = true;
        }

        /// <summary>
        /// Besides raising the disconnect event, disables the read button and hides the RFID
        /// button.
        /// </summary>
        private void DiconnectCynenia()
        {
            CyneniaDisconnect?.Invoke(this, EventArgs.Empty);
            IsReadBarCodeButtonEnabled = false;
            ShowRfidButton = false;
        }
        /// <summary>
        /// Sets CreateStandPopUpIsOpen before navigating and passes the next stand number.
        /// </summary>
        public async void ShowCreateStandPopUp()
        {
            CreateStandPopUpIsOpen = true;

            var parameters = new NavigationParameters
            {
                { "StandNumber", GetNextStandNumber() },
            };

            await _navigationService.NavigateAsync("CreateStandPage", parameters);
        }

        /// <summary>
        /// True only when stands are enabled, the tally is a running tally and the selected-tube
        /// limit for a stand has been reached.
        /// </summary>
        public bool HasToShowCreateStandWindow()
        {
            return (StandsEnable && Tally.Type == "tallys_running" && HasReachedMaximumSelectedTubesToCreateStand());
        }



        public bool StandsEnable
        {
            get => fty;
            set
            {
                if (fty == value)
                {
                    return;
                }

                fty = value;
                OnPropertyChanged(nameof(StandsEnable));
            }
        }

        /// <summary>
        /// Also raises a change for ShowPipeStandsCountCommand, so bindings on that command are
        /// refreshed together with visibility.
        /// </summary>
        public bool StandsVisible
        {
            get => ftz;
            set
            {
                if (ftz == value)
                {
                    return;
                }

                ftz = value;
                OnPropertyChanged(nameof(ShowPipeStandsCountCommand));
                OnPropertyChanged(nameof(StandsVisible));
            }
        }

        public bool CreateStandPopUpIsOpen
        {
            get => fua;
            set
            {
                if (fua == value)
                {
                    return;
                }

                fua = value;
                OnPropertyChanged(nameof(CreateStandPopUpIsOpen));
            }
        }
    }
}
