/*
 * Hosts a Cognex scanner control and drives it through creation, connection, configuration and
 * reading barcodes. On the first appearance, a one-shot timer picks the phone camera with no
 * aimer, creates that device and connects to it. When the connection completes with success,
 * scanning starts; when camera permission is missing, it is requested and the connection is
 * retried. Once the connection state becomes Connected, the page sets the symbologies and device
 * commands. Each read replaces the stored results and passes the first result's code to the view
 * model. Disappearing stops scanning and disconnects, and later appearances only reconnect.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cognex.cmbSDK.XamarinForms;
using Plugin.FirebaseCrashlytics;
using PipeTracer.ViewModels;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer.Views.Cognex
{
    public partial class CameraCognexPage : ContentPage
    {
        /// <summary>
        /// Taken from BindingContext at the end of every OnAppearing, after both branches run.
        /// </summary>
        PipeTracer.ViewModels.Cognex.CameraCognexPageViewModel Vm;
        readonly static bool USE_PRECONFIGURED_DEVICE = false;
        /// <summary>
        /// Set only in the startup timer callback and read by CreateScannerDevice and
        /// ConfigureScannerDevice to choose between the phone camera path and the MX path.
        /// </summary>
        ScannerDevice param_deviceClass;
        ScannerCameraMode param_cameraMode;
        /// <summary>
        /// Separates the first appearance, which creates the device, from later ones, which only
        /// reconnect the device that OnDisappearing disconnected.
        /// </summary>
        bool appearingFirstTime = true;

        /// scanning state
        bool isScanning;

        /// scan requests
        ObservableCollection<ScannedResult> scanResults;

        public CameraCognexPage()
        {
            InitializeComponent();

            // Holds only the latest read, because the read, connection-state and availability
            // callbacks all clear it first.
            scanResults = new ObservableCollection<ScannedResult>();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                if (appearingFirstTime)
                {
                    appearingFirstTime = false;

                    // The callback returns false, so the timer fires once and the device is
                    // created a single time, 500 ms after the first appearance.
                    Device.StartTimer(TimeSpan.FromMilliseconds(500), () =>
                    {
                        // try to request SDK version to check is scanner control installed 
                        scannerControl.SdkVersion();

                        param_deviceClass = ScannerDevice.PhoneCameraDevice;
                        param_cameraMode = ScannerCameraMode.NoAimer;

                        CreateScannerDevice();

                        return false;
                    });
                }
                else
                {
                    // On Android, a later appearance reconnects only if camera permission is
                    // already granted. Otherwise no connect is attempted, so the permission
                    // request in OnConnectionCompleted is not reached from here.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        if (await Permissions.CheckStatusAsync<Permissions.Camera>() == PermissionStatus.Granted)
                            ConnectToScannerDevice();
                    }
                    else
                    {
                        ConnectToScannerDevice();
                    }
                }
                
                // This runs synchronously before the 500 ms timer fires, so on the first
                // appearance Vm is set before any scanner callback can use it.
                Vm = BindingContext as ViewModels.Cognex.CameraCognexPageViewModel;
            }  
            catch (Exception ex)
            {
                // The exception is logged and reported to Crashlytics rather than rethrown.
                Logger.Error("CameraCognexPage-OnAppearing", "CameraCognexPage OnAppearing exception");
                CrossFirebaseCrashlytics.Current.RecordException(ex);
            }
        }

        protected override void OnDisappearing()
        {
            // Scanning stops before the disconnect. The next appearance goes through the else
            // branch of OnAppearing to reconnect.
            scannerControl.StopScanning();
            scannerControl.Disconnect();

            base.OnDisappearing();
        }

        /// <summary>
        /// Create Scanner Device.
        /// </summary>
        void CreateScannerDevice()
        {
            // Both branches end in ConnectToScannerDevice. With the values set at startup, the
            // phone camera branch runs, with a preview that shows a close button.
            if (param_deviceClass == ScannerDevice.PhoneCameraDevice)
            {
                // create phone camera device
                scannerControl.GetPhoneCameraDevice(param_cameraMode, ScannerPreviewOption.ShowCloseButton, false);
            }
            else
            {
                // create MX device
                scannerControl.GetMXDevice();
            }

            ConnectToScannerDevice();
        }

        /// <summary>
        /// Scanning result is available.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="results"></param>
        public void OnReadResultReceived(object sender, List<ScannedResult> results)
        {
            // The previous results are replaced rather than added to. For example, a read of two
            // codes leaves two entries, and the first one's ResultCode goes to the view model.
            ClearResult();

            foreach (var res in results)
            {
                scanResults.Add(res);
            }

            isScanning = false;
            Vm.OnScannResult(scanResults.FirstOrDefault().ResultCode);
        }

        private void ClearResult()
        {
            scanResults.Clear();
        }

        /// <summary>
        /// Connection between Scanner and Control is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="status"></param>
        public void OnConnectionStateChanged(object sender, ScannerConnectionStatus status)
        {
            ClearResult();

            // Configuration is sent only when the status becomes Connected. Any other status only
            // clears the results and the scanning flag.
            if (status == ScannerConnectionStatus.Connected)
            {
                ConfigureScannerDevice();
            }

            isScanning = false;
        }

        /// <summary>
        /// Configure Scanner Device.
        /// </summary>
        private void ConfigureScannerDevice()
        {
            // Enables QR, Code128, PDF417 and Aztec and disables Code11 and Matrix2of5. No other
            // symbology is changed here.
            scannerControl.SetSymbologyEnabled(Symbology.QR, true);
            scannerControl.SetSymbologyEnabled(Symbology.Code128, true);
            scannerControl.SetSymbologyEnabled(Symbology.PDF417, true);
            scannerControl.SetSymbologyEnabled(Symbology.Aztec, true);
            scannerControl.SetSymbologyEnabled(Symbology.Code11, false);
            scannerControl.SetSymbologyEnabled(Symbology.Matrix2of5, false);

            // Commands are sent as plain strings in this order.
            scannerControl.SendCommand("GET DEVICE.TYPE");
            scannerControl.SendCommand("GET DEVICE.FIRMWARE-VER");

            scannerControl.SendCommand("SET DECODER.MAX-SCAN-TIMEOUT 0");
            scannerControl.SendCommand("SET CAMERA.ZOOM 0");
            scannerControl.SendCommand("SET BEEP.GOOD 0 0");

            // set false value to hide decoded image
            scannerControl.EnableImage(false);

            scannerControl.EnableImageGraphics(false);

            // At most one branch applies. CONFIG.SAVE is sent after every setting above, so it
            // must stay the last step for an MX device.
            if (param_deviceClass == ScannerDevice.PhoneCameraDevice)
            {
                scannerControl.SendCommand("SET DECODER.EFFORT 3");
            }
            else if (param_deviceClass == ScannerDevice.MX)
            {
                // save configuration
                scannerControl.SendCommand("CONFIG.SAVE");
            }
        }

        /// <summary>
        /// SDK reports when scanner availability is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="availability"></param>
        public void OnAvailabilityChanged(object sender, ScannerAvailability availability)
        {
            ClearResult();

            // Available triggers a connect and Unavailable shows an alert. Any other value only
            // clears the results.
            if (availability == ScannerAvailability.Available)
            {
                // scanner device became available, connect
                ConnectToScannerDevice();
            }
            else if (availability == ScannerAvailability.Unavailable)
            {
                // scanner device became unavailable                          
                DisplayAlert("Device became unavailable", null, "OK");
            }
        }

        /// <summary>
        /// Request connection to Scanner Device.
        /// </summary>
        private void ConnectToScannerDevice()
        { 
            // Called at creation, on later appearances and when the device becomes available. The
            // outcome arrives in OnConnectionCompleted, which starts scanning on success.
            scannerControl.Connect();
        }

        /// <summary>
        /// Contains completion information of Connect call.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnConnectionCompleted(object sender, object[] args)
        {
            // The first element of args is cast to a ScannerExceptions code. PermissionNotGranted
            // starts the permission flow, Success starts scanning, and any other code does
            // nothing.
            ScannerExceptions ex = (ScannerExceptions)args[0];
            if (ex != ScannerExceptions.Success && ex == ScannerExceptions.PermissionNotGranted)
            {
                 RequestCameraPermission();
            }

            if (ex == ScannerExceptions.Success)
                scannerControl.StartScanning();
        }

        private async void RequestCameraPermission()
        {
            // If granted, it connects again, which leads back to OnConnectionCompleted. If denied
            // while a rationale should be shown, it shows an alert, and OK repeats the request
            // recursively. Cancel, or denial with no rationale, ends the flow without connecting.
            var status = await Permissions.RequestAsync<Permissions.Camera>();

            if (status == PermissionStatus.Granted)
            {
                // if permission had granted, reconnect to scanner device
                scannerControl.Connect();
            }
            else if (Permissions.ShouldShowRationale<Permissions.Camera>())
            {
                var result = await DisplayAlert(null, "You need to allow access to the Camera", "OK", "Cancel");
                if (result)
                {
                    RequestCameraPermission();
                }
            }
        }

        /// <summary>
        /// Confirmation, that this symbology was enabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnSymbologyEnabled(object sender, object[] args)
        {
            String symbology = (String)args[2];
        }

        /// <summary>
        /// Response from the scanner device is received.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnResponseReceived(object sender, object[] args)
        {
            string response = (string)args[1];
        }
    }
}
