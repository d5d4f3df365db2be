/*
 * Connects a page-hosted Xamarin.Forms control to three external devices on Android: a Zebra
 * barcode scanner, an Alrinor distance meter over Bluetooth, and a Cynenia RFID/barcode reader.
 * OnElementChanged moves the view-model event subscriptions from the old binding context to the
 * new one, then creates the Cynenia broadcast receiver and takes the Cynenia singleton. Every
 * later handler finds its target by casting Element.BindingContext to one page view-model type, so
 * the same renderer serves the tally, tube detail, settings, mass-reading and reset pages. The
 * Alrinor handler is a static property that exists only between connect and disconnect. Cynenia
 * results arrive through the CyneniaStatusListener callbacks, and the IsCYNENIAIntentToPrint flag
 * decides whether a transponder read leads to a write or counts as a scan.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Com.Zebra.Scannercontrol;
using PipeTracer.CustomControllers;
using PipeTracer.Droid.Activities;
using PipeTracer.Droid.ExternalDevices.Alrinor;
using PipeTracer.Droid.Scanners.Zebra;
using PipeTracer.Droid.Cynenia;
using PipeTracer.ViewModels;
using PipeTracer.ViewModels.Popups;
using PipeTracerShared.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static PipeTracer.Droid.ExternalDevices.Alrinor.AlrinorHandler;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using CH.Alrinor.Sdk.Devices;
using AndroidX.LocalBroadcastManager.Content;
using Android.App;
using Android.Content;
using Android.Bluetooth;
using PipeTracerShared.Exceptions;
using PipeTracerShared.Model;
using PipeTracerShared.CYNENIA;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using Device = CH.Alrinor.Sdk.Devices.Device;

[assembly: ExportRenderer(typeof(AddTubeCustomControll), typeof(PipeTracer.Droid.CustomRenders.AddTubeCustomControlRender))]
namespace PipeTracer.Droid.CustomRenders
{
    /// <summary>
    /// Implements CyneniaStatusListener so the Cynenia handler can call the public SetCynenia*
    /// methods back. ConfigureCYNENIA and a "connected to" status both register this instance as
    /// the listener.
    /// </summary>
    public class AddTubeCustomControlRender : ViewRenderer, CyneniaStatusListener
    {
        #region Attributes
        /// <summary>
        /// Id of the Alrinor status notification; each Alrinor call that sets or hides it passes
        /// this id, so those calls act on one notification.
        /// </summary>
        public static readonly int AlrinorStatusNotificationId = 1000;
        public static readonly int ZebraScannerStatusNotificationId = 1001;
        /// <summary>
        /// Set to ZebraScanner after the pairing activity starts, and read back in
        /// OnActivityResult.
        /// </summary>
        private RequestCodeTypes RequestType;
        private CyneniaHandler _cyneniaHandler;
        private CyneniaMessageReceiver _cyneniaMessageReceiver;
        /// <summary>
        /// Last status text from the Cynenia reader. SetCyneniaResponse writes it back into the
        /// page title after each read, so a read does not leave a stale title.
        /// </summary>
        private string _cyneniaStatus = "";
        /// <summary>
        /// EPC of the transponder read while a print is pending. ExecCYNENIACommand and
        /// ExecCYNENIATubeDetailCommand pass it to the write, then reset it to empty.
        /// </summary>
        private string Target = string.Empty;
        /// <summary>
        /// True from the moment a Cynenia command starts until its write finishes or fails. While
        /// true, transponder reads become write targets and barcode responses are ignored.
        /// </summary>
        private bool IsCYNENIAIntentToPrint = false;
        /// <summary>
        /// Devices found during the current Alrinor search, with no two sharing a DeviceID.
        /// AlrinorConnectDevice resolves the user's chosen ID against this list.
        /// </summary>
        private List<Device> _alrinorDevices = new List<Device>();
        /// <summary>
        /// Static, so every renderer instance shares it. A null value means "not initialized", and
        /// most Alrinor methods return early when they see null.
        /// </summary>
        public static AlrinorHandler AlrinorHandler { get; private set; }

        #endregion

        #region Constructor
        /// <summary>
        /// No setup here; handlers and the Cynenia objects are created in OnElementChanged, once an
        /// element exists.
        /// </summary>
        public AddTubeCustomControlRender(Context context) : base(context)
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs when the renderer is attached to, moved between or detached from controls. Each
        /// view-model event is unhooked from the old binding context before being hooked to the new
        /// one, so a replaced page's view model stops calling into this renderer.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            try
            {
                base.OnElementChanged(e);

                // The old binding context must be a ViewModelBase; a cast that yields null would
                // make the unsubscribe lines throw.
                if (e.OldElement is AddTubeCustomControll Oldview)
                {
                    var oldVm = Oldview.BindingContext as ViewModelBase;
                    oldVm.ParingZebraScanner -= PairZebraScanner;
                    oldVm.SuscribeZebraScannerEvents -= ZebraScannerSubscribeForEvents;
                    oldVm.UnSuscribeZebraScannerEvents -= ZebraScannerUnsubscribeForEvents;
                    oldVm.ZebraScannerRefreshConnectionStateIcon -= ZebraScannerRefreshConnectionStateIcon;

                    oldVm.ConnectAlrinorDisto -= BtnConnectionAlrinor_Click;
                    oldVm.AlrinorConnectDevice -= AlrinorConnectDevice;
                    oldVm.ChangeAlrinorListenerContext -= ChangeAlrinorListenerContext;
                    oldVm.AlrinorUnsuscribeForEvents -= AlrinorUnsuscribeForEvents;
                    oldVm.AlrinorSuscribeForEvents -= AlrinorSuscribeForEvents;
                    oldVm.GetAlrinorConnectionState -= GetAlrinorConnectionState;

                    oldVm.ConnectCynenia -= ConnectCynenia;
                    oldVm.CyneniaSuscribeForEvents -= CyneniaSuscribeForEvents;
                    oldVm.CyneniaUnSuscribeForEvents -= CyneniaUnSuscribeForEvents;
                    oldVm.ConfigureCynenia -= ConfigureCYNENIA;
                    oldVm.UpdateTransponderConfiguration -= UpdateTransponderConfiguration;
                    oldVm.WriteWithCynenia -= WriteWithCynenia;
                    oldVm.CyneniaDisconnect -= CyneniaDisconnect;
                    oldVm.CyneniaReadRFID -= CyneniaReadWithRFID;
                    oldVm.CyneniaScann -= CyneniaReadWithScann;
                    oldVm.ExecCYNENIACommand -= ExecCYNENIACommand;
                    oldVm.ExecCYNENIATubeDetailCommand -= ExecCYNENIATubeDetailCommand;

                    oldVm.GetCyneniaPresets -= GetCyneniaPresets;
                    oldVm.SetCyneniaPreset -= SetCyneniaPreset;
                }

                // The same event list is attached here as was detached above; any event added to
                // one block must be added to the other, or handlers leak or never fire.
                if (e.NewElement is AddTubeCustomControll newView)
                {
                    var vm = newView.BindingContext as ViewModelBase;
                    vm.ParingZebraScanner += PairZebraScanner;
                    vm.SuscribeZebraScannerEvents += ZebraScannerSubscribeForEvents;
                    vm.UnSuscribeZebraScannerEvents += ZebraScannerUnsubscribeForEvents;
                    vm.ZebraScannerRefreshConnectionStateIcon += ZebraScannerRefreshConnectionStateIcon;

                    vm.ConnectAlrinorDisto += BtnConnectionAlrinor_Click;
                    vm.AlrinorConnectDevice += AlrinorConnectDevice;
                    vm.ChangeAlrinorListenerContext += ChangeAlrinorListenerContext;
                    vm.AlrinorUnsuscribeForEvents += AlrinorUnsuscribeForEvents;
                    vm.AlrinorSuscribeForEvents += AlrinorSuscribeForEvents;
                    vm.GetAlrinorConnectionState += GetAlrinorConnectionState;

                    vm.ConnectCynenia += ConnectCynenia;
                    vm.CyneniaSuscribeForEvents += CyneniaSuscribeForEvents;
                    vm.CyneniaUnSuscribeForEvents += CyneniaUnSuscribeForEvents;
                    vm.ConfigureCynenia += ConfigureCYNENIA;
                    vm.UpdateTransponderConfiguration += UpdateTransponderConfiguration;
                    vm.WriteWithCynenia += WriteWithCynenia;
                    vm.CyneniaDisconnect += CyneniaDisconnect;
                    vm.CyneniaReadRFID += CyneniaReadWithRFID;
                    vm.CyneniaScann += CyneniaReadWithScann;
                    vm.ExecCYNENIACommand += ExecCYNENIACommand;
                    vm.ExecCYNENIATubeDetailCommand += ExecCYNENIATubeDetailCommand;

                    vm.GetCyneniaPresets += GetCyneniaPresets;
                    vm.SetCyneniaPreset += SetCyneniaPreset;
                }

                // A new receiver is built on every element change. CyneniaSuscribeForEvents
                // registers whichever instance is current at that moment, and
                // CyneniaUnSuscribeForEvents can only unregister that same instance.
                _cyneniaMessageReceiver = new CyneniaMessageReceiver(this);
                _cyneniaHandler = CyneniaHandler.Instance;
            }
            catch (Exception)
            {

                // Rethrows unchanged, so element-change failures still reach the platform.
                throw;
            }
        }

        #region Zebra
        /// <summary>
        /// First asks the SDK for a pairing barcode with an empty address. If that fails, or no
        /// Bluetooth address is stored, it either asks the view model for the address and stops, or
        /// retries with the stored address. A barcode that is still null is reported on the tally
        /// page or the reset-factory page.
        /// </summary>
        private void PairZebraScanner(object sender, EventArgs e)
        {
            ViewModelBase context = GetViewModelBaseContext();
            var activity = MainActivity.Instance;

            var pairingIntent = new Intent();
            pairingIntent = new Intent(activity, typeof(ZebraScannerPairingBarcodeActivity));

            BarCodeView pairingBarCode = ZebraScanner.Instance.GetPairingBarcode(activity.WindowManager, "");
            // An empty stored address enters this block even when the first barcode succeeded, so
            // the user is always asked for the address before pairing.
            if (pairingBarCode == null || string.IsNullOrEmpty(Settings.GetString("DEVICE_BLUETOOTH_ADDRESS")))
            {
                if (string.IsNullOrEmpty(Settings.GetString("DEVICE_BLUETOOTH_ADDRESS")))
                {
                    context.RequestBluetoothAdres();
                    return;
                }
                else
                {
                    pairingBarCode = ZebraScanner.Instance.GetPairingBarcode(activity.WindowManager, Settings.GetString("DEVICE_BLUETOOTH_ADDRESS"));
                    if (pairingBarCode == null)
                    {
                        // Only one of these two casts can succeed, because the binding context has
                        // one type. When neither page is bound, the method returns without any
                        // message.
                        TallyPageViewModel context2 = GetTallyPageContext();
                        ZebraScannerResetFactoryPageViewModel context3 = GetZebraScannerResetFactoryContext();
                        if (context2 != null)
                        {
                            context2.ErrorMessageManager("Zebra_error_getting_pair");
                            return;
                        }
                        else if (context3 != null)
                        {
                            context3.ErrorMessagePairing();
                        }
                        return;
                    }
                }
            }

            // The barcode view is handed to the activity through a static property. It must be set
            // before StartActivity so the activity finds it when it starts.
            ZebraScannerPairingBarcodeActivity.PairingBarCodeView = pairingBarCode;

            // ClearTop reuses an existing pairing activity in the task instead of stacking a
            // second one.
            pairingIntent.SetFlags(ActivityFlags.ClearTop);
            activity.StartActivity(pairingIntent, OnActivityResult);
            RequestType = RequestCodeTypes.ZebraScanner;
        }

        /// <summary>
        /// Unsubscribes first, so repeated calls leave exactly one handler per event. If a device
        /// is already connected it listens for barcodes and termination. Otherwise it waits for
        /// SessionEstablished, which swaps to those handlers.
        /// </summary>
        private void ZebraScannerSubscribeForEvents(object sender, EventArgs e)
        {
            ZebraScannerUnsubscribeForEvents(sender, e);

            // Before the SDK is initialized, all handlers stay detached.
            if (!ZebraScanner.Instance.IsSDKInitilized()) { return; }

            if (ZebraScanner.Instance.HasDeviceConnected())
            {
                ZebraScanner.Instance.BarcodeDetected += ZebraScanner_BarCodeDetected;
                ZebraScanner.Instance.SessionTerminated += ZebraScanner_SessionTerminated;
            }
            else { ZebraScanner.Instance.SessionEstablished += ZebraScanner_SessionEstablished; }
        }

        /// <summary>
        /// Removing a handler that was never added does nothing, so this is safe to call in any
        /// state.
        /// </summary>
        private void ZebraScannerUnsubscribeForEvents(object sender, EventArgs e)
        {
            ZebraScanner.Instance.SessionEstablished -= ZebraScanner_SessionEstablished;
            ZebraScanner.Instance.BarcodeDetected -= ZebraScanner_BarCodeDetected;
            ZebraScanner.Instance.SessionTerminated -= ZebraScanner_SessionTerminated;
        }

        /// <summary>
        /// A one-shot handler: it detaches itself so the next session is not processed twice.
        /// SessionTerminated is removed before it is added so only one copy stays attached.
        /// </summary>
        private void ZebraScanner_SessionEstablished(object sender, EventArgs e)
        {
            ZebraScanner.Instance.SessionEstablished -= ZebraScanner_SessionEstablished;
            ZebraScanner.Instance.BarcodeDetected += ZebraScanner_BarCodeDetected;
            ZebraScanner.Instance.SessionTerminated -= ZebraScanner_SessionTerminated;
            ZebraScanner.Instance.SessionTerminated += ZebraScanner_SessionTerminated;
            ZebraScannerRefreshConnectionStateIcon(sender, e);
        }

        private void ZebraScanner_SessionTerminated(object sender, EventArgs e)
        {
            ZebraScannerRefreshConnectionStateIcon(sender, e);
        }

        /// <summary>
        /// Chooses the connected or disconnected icon pair from SDK state. The empty catch means a
        /// missing view model or SDK error only skips the refresh.
        /// </summary>
        private void ZebraScannerRefreshConnectionStateIcon(object sender, EventArgs e)
        {
            try
            {
                ViewModelBase context = GetViewModelBaseContext();
                if (ZebraScanner.Instance.IsSDKInitilized() == true && ZebraScanner.Instance.HasDeviceConnected() == true)
                {
                    context.ZebraScannerSetLocalNotification("Conected", Resource.Drawable.ic_Scan_Conn_1_pc, Resource.Drawable.ic_scan);
                }
                else
                {
                    context.ZebraScannerSetLocalNotification("Disconnected", Resource.Drawable.ic_Scan_conn_pc, Resource.Drawable.ic_scan);
                }
            }
            catch { }
        }

        /// <summary>
        /// Forwards each scanned code to the bound view model; the binding context must be a
        /// ViewModelBase.
        /// </summary>
        private void ZebraScanner_BarCodeDetected(object sender, string barCode)
        {
            var newView = Element as AddTubeCustomControll;
            var vm = newView.BindingContext as ViewModelBase;

            vm.GetResultData(2, 1, barCode);
        }
        #endregion

        #region Alrinor
        /// <summary>
        /// On the tally page a distance reading opens the length editor, except while tally marking
        /// is active, when readings are dropped.
        /// </summary>
        private void TallyPageReciveAlrinorData(object sender, ReceivedDataEventArgs e)
        {
            TallyPageViewModel context = GetTallyPageContext();
            if (!context.IsTallyMarking)
            {
                context.OpenEditLength(e.Distance);
            }
        }
        /// <summary>
        /// Requires the binding context to be a TubeDetailPageViewModel.
        /// </summary>
        private void TubeDetailReciveAlrinorData(object sender, ReceivedDataEventArgs e)
        {
            var newView = Element as AddTubeCustomControll;
            var vm = newView.BindingContext as TubeDetailPageViewModel;
            vm.OpenEditLength(e.Distance);
        }
        /// <summary>
        /// Writes the reading straight into the manual length field of the current view model.
        /// </summary>
        private void EditLengthReciveAlrinorData(object sender, ReceivedDataEventArgs e)
        {
            ViewModelBase context = GetViewModelBaseContext();
            context.UpdateManualLengthValue(e.Distance);
        }

        // Alrinor Initializing the interaction
        private async void BtnConnectionAlrinor_Click(object sender, EventArgs e)
        {
            // Acts as a toggle: when a handler already exists, the click disconnects it and does
            // nothing else.
            if (AlrinorHandler != null)
            {
                AlrinorDisconnect();
                return;
            }

            if (AlrinorHandler == null)
            {
                // Creates the handler only after Bluetooth is on or the user has agreed to turn it
                // on. If the user refuses, the handler stays null.
                var isBluetoothEnabled = await EnsureBluetoothIsTurnedOn();
                if (isBluetoothEnabled) { await AlrinorInitialize(); }
            }

            // Initialization can fail and leave the handler null; the catch in AlrinorInitialize
            // has already reported that, so the search is skipped.
            if (AlrinorHandler == null) { return; }

            AlrinorResetDevicesList();
            AlrinorSearchDevices();
        }

        /// <summary>
        /// Empties the results before a new search so AlrinorShowSearchResultMessage only sees
        /// devices from that search.
        /// </summary>
        private void AlrinorResetDevicesList()
        {
            _alrinorDevices.Clear();
            _alrinorDevices = new List<Device>();
        }

        /// <summary>
        /// Searches for a fixed 10 seconds with the page marked busy. Devices are collected
        /// meanwhile by Alrinor_DeviceFound. It then stops the search and shows what was found.
        /// </summary>
        private async void AlrinorSearchDevices()
        {
            ViewModelBase context = GetViewModelBaseContext();

            AlrinorHandler.SearchDevices();

            context.IsBusy = true;
            await Task.Delay(TimeSpan.FromSeconds(10));

            AlrinorStopSearchDevices(context);

            AlrinorShowSearchResultMessage();
        }

        /// <summary>
        /// The null-conditional call lets this run even after a disconnect during the search has
        /// cleared the handler; the busy flag is always reset.
        /// </summary>
        public void AlrinorStopSearchDevices(ViewModelBase context)
        {
            AlrinorHandler?.StopSearchDevices();

            context.IsBusy = false;
        }

        /// <summary>
        /// Requires a tally page context. With no devices it asks whether to search again, which
        /// restarts the whole 10-second cycle, or disconnects. Otherwise it offers the found device
        /// IDs for selection.
        /// </summary>
        private async void AlrinorShowSearchResultMessage()
        {
            TallyPageViewModel context = GetTallyPageContext();

            if (!_alrinorDevices.Any())
            {
                var serchAgain = await context.ManageConfirmationDialogs("SerchAgain");

                if (serchAgain) { AlrinorSearchDevices(); }
                else { AlrinorDisconnect(); }

                return;
            }

            await context.SelectDevice(_alrinorDevices.Select(x => x.DeviceID).ToList(), 4);
        }

        /// <summary>
        /// Builds the handler on a thread-pool thread and stores it in the static property. It then
        /// resubscribes, so even a reused handler ends with one set of handlers. On success both
        /// the tally button and the view model show Disconected.
        /// </summary>
        private async Task AlrinorInitialize()
        {
            ViewModelBase context = GetViewModelBaseContext();
            var Activity = MainActivity.Instance;

            context.IsBusy = true;
            try
            {
                await Task.Run(() => { AlrinorHandler = new AlrinorHandler(Activity.ApplicationContext); });
                AlrinorUnsuscribeForEvents();
                AlrinorSuscribeForEvents();

                TallyPageViewModel ContextTally = GetTallyPageContext();
                ContextTally.AlrinorSetButtonState(AlrinorStates.Disconected);
                context.AlrinorState = AlrinorStates.Disconected;
                context.IsBusy = false;
            }
            catch (Exception )
            {
                // On failure a partly created handler is torn down through AlrinorDisconnect,
                // which also resets the button state, and then the SDK error is shown.
                if (AlrinorHandler != null) { AlrinorDisconnect(); }
                context.IsBusy = false;
                TallyPageViewModel ContextTally = GetTallyPageContext();
                ContextTally.ErrorMessageManager("AlrinorSDK");
            }
        }

        /// <summary>
        /// An ID that is not in the current search results is ignored silently.
        /// </summary>
        public void AlrinorConnectDevice(object sender, string deviceId)
        {
            var device = _alrinorDevices.FirstOrDefault(x => x.DeviceID == deviceId);
            if (device == null) { return; }
            AlrinorHandler?.ConnectDevice(device);
        }
        /// <summary>
        /// Hides the notification, marks the tally page Unpair, unhooks events, and disconnects and
        /// disposes the handler. The property is cleared last, so null from then on means "not
        /// initialized" to the rest of the class.
        /// </summary>
        private void AlrinorDisconnect()
        {
            if (AlrinorHandler == null) { return; }

            ViewModelBase context = GetViewModelBaseContext();
            context.AlrinorHideNotifications(AlrinorStatusNotificationId);

            TallyPageViewModel contextTally = GetTallyPageContext();
            if (contextTally != null)
            {
                contextTally.AlrinorState = AlrinorStates.Unpair;
                contextTally.AlrinorSetButtonState(contextTally.AlrinorState);
            }

            AlrinorUnsuscribeForEvents();
            AlrinorHandler.Disconnect();
            AlrinorHandler.Dispose();
            AlrinorHandler = null;
        }
        /// <summary>
        /// Returns true when Bluetooth is already on or the user agrees to enable it. It returns
        /// false only when the user declines the prompt. The prompt needs a tally page context.
        /// </summary>
        private async Task<bool> EnsureBluetoothIsTurnedOn()
        {
            var IsBluetoothEnabled = AlrinorHandler.IsBluetoothEnabled(Context);

            if (!IsBluetoothEnabled)
            {
                TallyPageViewModel context = GetTallyPageContext();
                var ActivateBluetooth = await context.ManageConfirmationDialogs("ActivateBluetooth");
                if (!ActivateBluetooth) { return false; }
                AlrinorHandler.TurnOnBluetooth(Context);
            }
            return true;
        }
        /// <summary>
        /// Optional parameters let this act both as a view-model event handler and as a direct
        /// call. Of the ReceivedData handlers, only the tally one is removed here.
        /// </summary>
        private void AlrinorUnsuscribeForEvents(object sender = null, EventArgs e = null)
        {
            if (AlrinorHandler == null) { return; }

            AlrinorHandler.Error -= Alrinor_Error;
            AlrinorHandler.Reconnect -= Alrinor_Reconnect;
            AlrinorHandler.DeviceFound -= Alrinor_DeviceFound;
            AlrinorHandler.StartReconnect -= Alrinor_StartReconnect;
            AlrinorHandler.ConnectionChanged -= Alrinor_ConnectionChanged;

            AlrinorHandler.ReceivedData -= TallyPageReciveAlrinorData;
        }
        /// <summary>
        /// ReceivedData is left out on purpose. ChangeAlrinorListenerContext decides which page
        /// receives readings.
        /// </summary>
        private void AlrinorSuscribeForEvents(object sender = null, EventArgs e = null)
        {
            if (AlrinorHandler == null) { return; }

            AlrinorHandler.Error += Alrinor_Error;
            AlrinorHandler.Reconnect += Alrinor_Reconnect;
            AlrinorHandler.DeviceFound += Alrinor_DeviceFound;
            AlrinorHandler.StartReconnect += Alrinor_StartReconnect;
            AlrinorHandler.ConnectionChanged += Alrinor_ConnectionChanged;
        }
        /// <summary>
        /// Routes distance readings to a single page. Each case first removes all three handlers,
        /// which is a no-op for any not attached, then adds one, so exactly one handler stays. The
        /// AddTubePage case reuses the edit-length handler.
        /// </summary>
        public void ChangeAlrinorListenerContext(object sender, AlrinorListener Listener)
        {
            if (AlrinorHandler == null) { return; }

            switch (Listener)
            {
                case AlrinorListener.TallyPage:
                    AlrinorHandler.ReceivedData -= TubeDetailReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= EditLengthReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= TallyPageReciveAlrinorData;
                    AlrinorHandler.ReceivedData += TallyPageReciveAlrinorData;
                    break;
                case AlrinorListener.TubeDetail:
                    AlrinorHandler.ReceivedData -= TallyPageReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= EditLengthReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= TubeDetailReciveAlrinorData;
                    AlrinorHandler.ReceivedData += TubeDetailReciveAlrinorData;
                    break;
                case AlrinorListener.EditLengthPopUp:
                    AlrinorHandler.ReceivedData -= TallyPageReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= TubeDetailReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= EditLengthReciveAlrinorData;
                    AlrinorHandler.ReceivedData += EditLengthReciveAlrinorData;
                    break;
                case AlrinorListener.AddTubePage:
                    AlrinorHandler.ReceivedData -= TubeDetailReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= TallyPageReciveAlrinorData;
                    AlrinorHandler.ReceivedData -= EditLengthReciveAlrinorData;
                    AlrinorHandler.ReceivedData += EditLengthReciveAlrinorData;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Shows the SDK error on the tally page, then rechecks Bluetooth, which may prompt the
        /// user to enable it.
        /// </summary>
        private async void Alrinor_Error(object sender, ErrorEventArgs e)
        {
            TallyPageViewModel context = GetTallyPageContext();
            context.ErrorMessageManager("Alrinor_erro", e.ErrorMessage, (Int32)e.ErrorCode);
            await EnsureBluetoothIsTurnedOn();
        }
        /// <summary>
        /// Maps the reconnect outcome to a button state: Connected becomes Pair, any other state
        /// becomes Disconected.
        /// </summary>
        private void Alrinor_Reconnect(object sender, ReconnectEventArgs e)
        {
            var deviceIsConnected = (e.Device.GetConnectionState() == Device.ConnectionState.Connected);
            AlrinorStates alrinorState = AlrinorStates.Disconected;

            if (!deviceIsConnected) { alrinorState = AlrinorStates.Disconected; } else { alrinorState = AlrinorStates.Pair; }

            TallyPageViewModel Context = GetTallyPageContext();
            if (Context != null) { Context.AlrinorSetButtonState(alrinorState); }
        }
        /// <summary>
        /// The SDK can report the same device more than once during a search; only the first report
        /// per DeviceID is kept.
        /// </summary>
        private void Alrinor_DeviceFound(object sender, DeviceFoundEventArgs e)
        {
            var alreadyContainsDevice = _alrinorDevices.Any(x => x.DeviceID == e.Device.DeviceID);
            if (!alreadyContainsDevice) { _alrinorDevices.Add(e.Device); }
        }

        private void Alrinor_StartReconnect(object sender, EventArgs e)
        {
            ViewModelBase context = GetViewModelBaseContext();
            context.AlrinorSetLocalNotifications("Disconnected. Trying to reconnect...", Resource.Drawable.ic_tape, Resource.Drawable.ic_tape_wifi, AlrinorStatusNotificationId);
        }

        /// <summary>
        /// Recomputes the state through GetAlrinorConnectionState, which also updates the
        /// notification, then copies the result to the tally page button.
        /// </summary>
        private void Alrinor_ConnectionChanged(object sender, ConnectionChangedEventArgs e)
        {
            var deviceIsConnected = (e.ConnectionState == Device.ConnectionState.Connected);

            ViewModelBase context = GetViewModelBaseContext();
            TallyPageViewModel contextTally = GetTallyPageContext();

            GetAlrinorConnectionState(sender, e);

            if (contextTally != null) { contextTally.AlrinorSetButtonState(context.AlrinorState); }
        }

        /// <summary>
        /// No handler gives Unpair; a handler with a connected device gives Pair; a handler with no
        /// connected device gives Disconected. The notification text and wifi icon follow the same
        /// check.
        /// </summary>
        private void GetAlrinorConnectionState(object sender, EventArgs e)
        {
            ViewModelBase context = GetViewModelBaseContext();
            if (AlrinorHandler == null)
            {
                context.AlrinorState = AlrinorStates.Unpair;
                return;
            }

            context.AlrinorState = !AlrinorHandler.HasDeviceConnected() ? AlrinorStates.Disconected : AlrinorStates.Pair;

            context.AlrinorSetLocalNotifications(AlrinorHandler.HasDeviceConnected() ? "Connected" : "Disconnected", Resource.Drawable.ic_tape,
                AlrinorHandler.HasDeviceConnected() ? Resource.Drawable.ic_tape_wifi : Resource.Drawable.ic_tape_wifi_off, AlrinorStatusNotificationId);
        }
        #endregion

        #region CYNENIA
        /// <summary>
        /// Prints the marked tubes on the tally page. With more than one marked, for example 3, the
        /// tubes are sent as one bundle dataset with the manual bundle code and the bundle flag
        /// true. Otherwise the single marked tube is sent, with the bundle flag taken from its
        /// code.
        /// </summary>
        private void WriteCynenia(string target)
        {
            TallyPageViewModel context = GetTallyPageContext();
            try
            {
                var MarkedTubes = context.TubesList.Where(t => t.IsMarked == true).ToList();
                if (MarkedTubes.Count > 1)
                {
                    _cyneniaHandler.Write(DataSetParser.Instance.PrepareDatasetForPrinting(MarkedTubes, context._manualBundleCode, false), target, true);
                    context.ShowPrintResult(true);
                    IsCYNENIAIntentToPrint = false;
                }
                else
                {
                    // With no marked tube, tube is null and tube.Code throws; the catch turns that
                    // into a failed print result.
                    var tube = MarkedTubes.FirstOrDefault();
                    _cyneniaHandler.Write(DataSetParser.Instance.PrepareDatasetForPrinting(tube, context._manualBundleCode), target, DataSetParser.Instance.CodeIsBundle(tube.Code));
                    context.ShowPrintResult(true);
                    IsCYNENIAIntentToPrint = false;
                }
            }
            catch (Exception)
            {
                // Every path, success or failure, clears the print flag so later reads go back to
                // normal handling.
                context.ShowPrintResult(false);
                IsCYNENIAIntentToPrint = false;
            }
        }

        /// <summary>
        /// Writes the single tube shown on the detail page, with no manual bundle code; the result
        /// is reported on that page.
        /// </summary>
        private void WriteCyneniaTubeDetail(string target)
        {
            TubeDetailPageViewModel context = GetTubeDetailContext();
            try
            {
                PipeTracerShared.Model.Tube tube = context.Tube;
                _cyneniaHandler.Write(DataSetParser.Instance.PrepareDatasetForPrinting(tube, null), target, DataSetParser.Instance.CodeIsBundle(tube.Code));
                context.ShowPrintResult(true);
                IsCYNENIAIntentToPrint = false;
            }
            catch (Exception)
            {
                context.ShowPrintResult(false);
                IsCYNENIAIntentToPrint = false;
            }
        }

        /// <summary>
        /// Sets the print flag first. When connected, a Write uses the EPC saved in Target, and any
        /// other action starts an RFID read. That read answers through
        /// SetCyneniaTransponderReadResponse, which sees the flag, stores the EPC and calls back
        /// here with Write. When not connected, the user is asked to pick a device and the flag
        /// stays set.
        /// </summary>
        private void ExecCYNENIACommand(object sender, CyneniaAction action)
        {
            IsCYNENIAIntentToPrint = true;

            try
            {
                if (_cyneniaHandler.IsConnected)
                {
                    if (CyneniaAction.Write.Equals(action))
                    {
                        WriteCynenia(Target);
                        Target = string.Empty;
                    }
                    else { _cyneniaHandler.ReadRfid(); }
                }
                else
                {
                    TallyPageViewModel context = GetTallyPageContext();
                    context.SelectCyneniaDevice();
                }
            }
            catch (CyneniaException ex)
            {
                IsCYNENIAIntentToPrint = false;
                TallyPageViewModel context = GetTallyPageContext();
                context.ErrorMessageManager("", ex.Message);
            }
            catch (BuildBundleException ex)
            {
                IsCYNENIAIntentToPrint = false;

                TallyPageViewModel context = GetTallyPageContext();
                context.ErrorMessageManager("", ex.Message);
            }
        }
        /// <summary>
        /// Tube-detail version of ExecCYNENIACommand with the same read-then-write cycle. When no
        /// reader is connected it clears the flag instead of prompting for a device.
        /// </summary>
        private void ExecCYNENIATubeDetailCommand(object sender, CyneniaAction action)
        {
            IsCYNENIAIntentToPrint = true;

            try
            {
                if (_cyneniaHandler.IsConnected)
                {
                    if (CyneniaAction.Write.Equals(action))
                    {
                        TubeDetailPageViewModel context = GetTubeDetailContext();
                        WriteCyneniaTubeDetail(Target);
                        Target = string.Empty;
                    }
                    else { _cyneniaHandler.ReadRfid(); }
                }
                else { IsCYNENIAIntentToPrint = false; }
            }
            catch (CyneniaException ex)
            {
                IsCYNENIAIntentToPrint = false;
                TubeDetailPageViewModel context = GetTubeDetailContext();
                context.ErrorMessageManager("", ex.Message);
            }
            catch (BuildBundleException ex)
            {
                IsCYNENIAIntentToPrint = false;

                TubeDetailPageViewModel context = GetTubeDetailContext();
                context.ErrorMessageManager("", ex.Message);
            }
        }

        /// <summary>
        /// Entry point for the tally write button. A disconnected reader leads to device selection,
        /// and several marked tubes first need a manual bundle code. Otherwise the view model
        /// continues with its own write-or-print flow.
        /// </summary>
        private void WriteWithCynenia(object sender, EventArgs e)
        {
            TallyPageViewModel context = GetTallyPageContext();

            if (!_cyneniaHandler.IsConnected)
            {
                context.SelectCyneniaDevice();
                return;
            }

            var MarkedTubes = context.TubesList.Where(t => t.IsMarked == true).ToList();
            if (MarkedTubes.Count > 1)
            {
                context.OpenManualBundleCodePopUp();
                return;
            }

            context.WriteOrPrint();
        }

        private void UpdateTransponderConfiguration(object sender, EventArgs e)
        {
            CyneniaHandler.Instance.UpdateTransponderConfiguration();
        }

        /// <summary>
        /// A null address is ignored. An existing connection is closed, and the thread blocks for
        /// 1.5 seconds before connecting to the new address. The busy flag set here is cleared only
        /// in SetCyneniaConnectionStatus.
        /// </summary>
        private void ConnectCynenia(object sender, string addres)
        {
            if (addres == null) { return; }

            TallyPageViewModel context = GetTallyPageContext();
            context.IsBusy = true;

            if (_cyneniaHandler.IsConnected)
            {
                _cyneniaHandler.Disconnect();
                Thread.Sleep(1500);
            }

            BluetoothDevice device = BluetoothAdapter.DefaultAdapter.GetRemoteDevice(addres);

            _cyneniaHandler.Connect(device);
        }



        /// <summary>
        /// Handles reader status strings by lowercase prefix. "connected to" replaces the stored
        /// status with the device title, registers this listener, enables the RFID and barcode
        /// buttons and ends loading. "reader not connected" only ends loading. Any other text just
        /// updates the title.
        /// </summary>
        public void SetCyneniaConnectionStatus(string status)
        {
            try
            {
                _cyneniaStatus = status;
                bool stopLoading = false;
                var context = GetTallyPageContext();

                if (context != null)
                {
                    if (status.ToLower().StartsWith("connected to"))
                    {
                        _cyneniaStatus = context.SetCyneniaTitleScanConnection(_cyneniaHandler.ConnectedDeviceName);
                        stopLoading = true;
                        _cyneniaHandler.Configure(this);

                        // The RFID button stays hidden while the tally page is in marking mode.
                        if (!context.IsTallyMarking) { context.ShowRfidButton = true; }

                        context.IsReadBarCodeButtonEnabled = true;
                    }
                    else if (status.ToLower().StartsWith("reader not connected")) { stopLoading = true; }

                    if (stopLoading)
                    {
                        context.IsBusy = false;
                    }
                    context.SetCyneniaTitleScanState(_cyneniaStatus);
                }
                else
                {
                    ShowCYNENIAConnectionError("The context is null");
                }
            }
            catch (Exception ex)
            {
                var context = GetTallyPageContext();
                if (context != null)
                {
                    context.ErrorMessageManager("", "PipeTracer® has Crashed \r\nThis incident has been reported to the developers to look into further.\r\nIf you would like to send any additional information of the process leading up to the app crashing, please email app.support@mail.example\r\n");
                    Dictionary<string, string> values = new Dictionary<string, string>();
                    values.Add("title_error", "method SetCyneniaConnectionStatus");
                    values.Add("detail_error", ex.Message);
                    FirebaseLogger.ReportErrorPresent(values);
                }
                else
                {
                    ShowCYNENIAConnectionError(ex.Message);
                }
            }
        }
        /// <summary>
        /// Shows a native alert on the main activity, because no view model is available to display
        /// errors, and reports the given detail.
        /// </summary>
        private void ShowCYNENIAConnectionError(string exception = "")
        {
            AlertDialog.Builder alertDialog = new AlertDialog.Builder(MainActivity.Instance);

            alertDialog.SetTitle("Error");
            alertDialog.SetMessage("PipeTracer® has Crashed \r\nThis incident has been reported to the developers to look into further.\r\nIf you would like to send any additional information of the process leading up to the app crashing, please email app.support@mail.example\r\n");
            Dialog dialog = alertDialog.Create();
            dialog.Show();

            Dictionary<string, string> errorDetailDictionary = new Dictionary<string, string>();
            errorDetailDictionary.Add("title_error", "method SetCyneniaConnectionStatus");
            errorDetailDictionary.Add("detail_error", exception);
            FirebaseLogger.ReportErrorPresent(errorDetailDictionary);
        }

        /// <summary>
        /// Delivers a read result to the tally page, or to the mass-reading page when no tally page
        /// is bound. The tally page also restores the saved status title and checks for skipped
        /// joints.
        /// </summary>
        private void SetCyneniaResponse(string response, bool markRepeated, bool markLastRead)
        {
            try
            {
                var context = GetTallyPageContext();
                if (context != null)
                {

                    context.HandleReadResult(response, markRepeated, markLastRead);

                    context.SetCyneniaTitleScanState(_cyneniaStatus);
                    context.CheckJointSkip();
                }
                else
                {
                    var massiveReadingPageContext = GetMassiveReadingContext();
                    if (massiveReadingPageContext != null) { massiveReadingPageContext.HandleResult(response); }
                    else { ShowCYNENIAConnectionError("The context is null"); }
                }
            }
            catch (Exception ex)
            {

                var context = GetTallyPageContext();
                if (context != null)
                {
                    context.ErrorMessageManager("", "PipeTracer® has Crashed \r\nThis incident has been reported to the developers to look into further.\r\nIf you would like to send any additional information of the process leading up to the app crashing, please email app.support@mail.example\r\n");
                    Dictionary<string, string> values = new Dictionary<string, string>();
                    values.Add("title_error", "method SetCyneniaResponse");
                    values.Add("detail_error", ex.Message);
                    FirebaseLogger.ReportErrorPresent(values);
                }
                else
                {
                    ShowCYNENIAConnectionError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Decides what a transponder read means. While a print is pending, its EPC becomes the
        /// write target, and the tube-detail or tally command runs based on IsMainTallyContext.
        /// Otherwise the response is treated as a scan, with isSingle passed as both mark flags.
        /// </summary>
        public void SetCyneniaTransponderReadResponse(string epc, string response, bool isSingle)
        {
            try
            {
                if (IsCYNENIAIntentToPrint)
                {
                    Target = epc;
                    var context = GetViewModelBaseContext();
                    if (!context.IsMainTallyContext) { ExecCYNENIATubeDetailCommand(null, CyneniaAction.Write); }
                    else { ExecCYNENIACommand(null, CyneniaAction.Write); }
                }
                else
                {
                    SetCyneniaResponse(response, isSingle, isSingle);
                }
            }
            catch (Exception ex)
            {
                // The tally page shows the error, and the exception is then rethrown to the caller
                // of this listener method.
                var context = GetViewModelBaseContext();
                if (context.IsMainTallyContext)
                {
                    var tallyCtx = GetTallyPageContext();
                    tallyCtx.ErrorMessageManager("", ex.Message);
                }
                throw;
            }

        }

        public void SetCyneniaTransponderWriteResponse(string epc, int wordsWritten)
        {
        }

        /// <summary>
        /// Barcode results are dropped while a print is pending. Otherwise they are passed on with
        /// both mark flags true.
        /// </summary>
        public void SetCyneniaBarcodeResponse(string response)
        {
            if (!IsCYNENIAIntentToPrint) { SetCyneniaResponse(response, true, true); }
        }

        /// <summary>
        /// Only logged; the user sees nothing.
        /// </summary>
        public void SetCyneniaError(string error) { Logger.Error(nameof(SetCyneniaError), error); }

        /// <summary>
        /// Logs the error, then shows it on the tube-detail page or the tally page, depending on
        /// IsMainTallyContext. The empty catch drops any failure in reporting.
        /// </summary>
        public void SetCyneniaReadError(string error)
        {
            try
            {
                Logger.Error(nameof(SetCyneniaReadError), error);
                var context = GetViewModelBaseContext();
                if (!context.IsMainTallyContext)
                {
                    TubeDetailPageViewModel tubeDetailCtx = GetTubeDetailContext();
                    tubeDetailCtx.ErrorMessageManager("Cynenia Read");
                }
                else
                {
                    TallyPageViewModel tallyCtx = GetTallyPageContext();
                    tallyCtx.ErrorMessageManager("Cynenia Read");
                }
            }
            catch { }
        }

        /// <summary>
        /// Same page choice as SetCyneniaReadError, but with no log and no catch.
        /// </summary>
        public void SetCyneniaWriteError(string error)
        {
            var context = GetViewModelBaseContext();
            if (!context.IsMainTallyContext)
            {
                TubeDetailPageViewModel tubeDetailCtx = GetTubeDetailContext();
                tubeDetailCtx.ErrorMessageManager("Cynenia Write");
            }
            else
            {
                TallyPageViewModel tallyCtx = GetTallyPageContext();
                tallyCtx.ErrorMessageManager("Cynenia Write");
            }


        }

        public void SetRssi(string rssi)
        {
        }

        /// <summary>
        /// Listens for reader state-change broadcasts through the local broadcast manager. The
        /// receiver comes from the last OnElementChanged, so OnElementChanged must have run before
        /// this.
        /// </summary>
        private void CyneniaSuscribeForEvents(object sender, EventArgs e)
        {
            LocalBroadcastManager.GetInstance(MainActivity.Instance.ApplicationContext).RegisterReceiver(_cyneniaMessageReceiver,
                    new IntentFilter("CYNENIAAsciiCommanderStateChangedNotification"));
        }
        private void CyneniaUnSuscribeForEvents(object sender, EventArgs e)
        {
            LocalBroadcastManager.GetInstance(MainActivity.Instance.ApplicationContext).UnregisterReceiver(_cyneniaMessageReceiver);
        }

        private void CyneniaDisconnect(object sender, EventArgs e)
        {
            _cyneniaHandler.Disconnect();
        }
        /// <summary>
        /// Starts an RFID read when connected; otherwise the tally page opens device selection.
        /// </summary>
        private void CyneniaReadWithRFID(object sender, EventArgs e)
        {
            if (_cyneniaHandler.IsConnected)
            {
                _cyneniaHandler.ReadRfid();
            }
            else
            {
                TallyPageViewModel context = GetTallyPageContext();
                context.SelectCyneniaDevice();
            }
        }
        /// <summary>
        /// Starts the barcode read on a thread-pool thread. It then awaits
        /// DisableBarCodeReadingButton with 1000, keeping the button off so one press does not
        /// trigger several reads.
        /// </summary>
        private async void CyneniaReadWithScann(object sender, EventArgs e)
        {
            TallyPageViewModel context = GetTallyPageContext();

            if (_cyneniaHandler.IsConnected)
            {
                await Task.Run(async () =>
                {
                    _cyneniaHandler.ReadBarcode();
                    // Disable button to avoid consecutives readings.
                    await context.DisableBarCodeReadingButton(1000);
                });
            }
            else
            {
                context.SelectCyneniaDevice();
            }
        }

        /// <summary>
        /// Registers this renderer as the listener only if it is not already the listener, and
        /// turns off batch reading so each read arrives as its own response.
        /// </summary>
        private void ConfigureCYNENIA(object sender, EventArgs e)
        {
            if (!this.Equals(_cyneniaHandler.Listener))
            {
                _cyneniaHandler.Listener = this;
            }

            _cyneniaHandler.ReadAsBatch = false;
        }

        /// <summary>
        /// Fills the settings page with the presets for the connected device's name and marks the
        /// current preset as selected.
        /// </summary>
        private void GetCyneniaPresets(object sender, EventArgs e)
        {
            CyneniaSettingsPageViewModel context = GetCyneniaSettingsContext();
            context.CyneniaPresetsList = CYNENIAPresets.Instance.GetAvaialblePresets(_cyneniaHandler.ConnectedDeviceName);
            context.SelectedCyneniaPreset = CYNENIAPresets.Instance.GetCurrentPreset(_cyneniaHandler.ConnectedDeviceName);
        }
        /// <summary>
        /// Saves the chosen preset and applies its output power. If the page's nearest-tag option
        /// differs from the preset's, the custom setting is saved and the preset is selected again.
        /// The transponder configuration is pushed last. The name must match a listed preset, or
        /// SelectedCyneniaPreset is null and the power and nearest-tag lines fail.
        /// </summary>
        private void SetCyneniaPreset(object sender, string selectedPresetName)
        {
            CyneniaSettingsPageViewModel context = GetCyneniaSettingsContext();
            CYNENIAPresets.Instance.UpdateSelectedPreset(selectedPresetName);
            context.SelectedCyneniaPreset = context.CyneniaPresetsList.FirstOrDefault(p => p.Name == selectedPresetName);
            _cyneniaHandler.SetWriteAndReadOutputPowerByPreset(context.SelectedCyneniaPreset);

            if (context.GetOnlyNearestTag != context.SelectedCyneniaPreset.GetNearest)
            {
                CYNENIAPresets.Instance.UpdateCustomSettings(context.GetOnlyNearestTag);
                CYNENIAPresets.Instance.UpdateSelectedPreset(context.SelectedCyneniaPreset.Name);
            }

            CyneniaHandler.Instance.UpdateTransponderConfiguration();
        }
        #endregion

        #region Common
        /// <summary>
        /// Callback for the pairing activity; it only reads the stored request type.
        /// </summary>
        private void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            var requestType = RequestType;
        }

        #region ContextManager
        /// <summary>
        /// Each context helper casts the binding context with "as", so a page of another type gives
        /// null. They throw if Element is not an AddTubeCustomControll. Callers use null to detect
        /// which page hosts the control.
        /// </summary>
        private ViewModelBase GetViewModelBaseContext()
        {
            AddTubeCustomControll view = Element as AddTubeCustomControll;
            var viewModelBase = view.BindingContext as ViewModelBase;
            return viewModelBase;
        }
        /// <summary>
        /// Unlike the other helpers, a missing view or any exception returns null, which lets
        /// device callbacks arriving after detachment fall through to their null branches.
        /// </summary>
        private TallyPageViewModel GetTallyPageContext()
        {
            try
            {
                AddTubeCustomControll view = Element as AddTubeCustomControll;
                var TallyPageContext = view?.BindingContext as TallyPageViewModel;
                return TallyPageContext;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private TubeDetailPageViewModel GetTubeDetailContext()
        {
            AddTubeCustomControll view = Element as AddTubeCustomControll;
            var TallyPageContext = view.BindingContext as TubeDetailPageViewModel;
            return TallyPageContext;
        }

        private CyneniaSettingsPageViewModel GetCyneniaSettingsContext()
        {
            AddTubeCustomControll view = Element as AddTubeCustomControll;
            var TalCyneniaSettingsPageContextlyPageContext = view.BindingContext as CyneniaSettingsPageViewModel;
            return TalCyneniaSettingsPageContextlyPageContext;
        }

        private MassiveReadingPageViewModel GetMassiveReadingContext()
        {
            AddTubeCustomControll view = Element as AddTubeCustomControll;
            var MassiveReadingPageContext = view.BindingContext as MassiveReadingPageViewModel;
            return MassiveReadingPageContext;
        }
        private ZebraScannerResetFactoryPageViewModel GetZebraScannerResetFactoryContext()
        {
            AddTubeCustomControll view = Element as AddTubeCustomControll;
            var zebraScannerResetFactoryPageViewModel = view.BindingContext as ZebraScannerResetFactoryPageViewModel;
            return zebraScannerResetFactoryPageViewModel;
        }
        #endregion
        #endregion
        #endregion
    }
}
