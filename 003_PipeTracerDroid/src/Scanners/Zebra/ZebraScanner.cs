/*
 * The Zebra Bluetooth scanner as the app uses it: the scanner SDK is started once Bluetooth is on, the phone shows
 * a pairing barcode for the scanner to read, and the connected scanner's sessions and barcodes come out as events.
 */
using System;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using Android.Views;
using Com.Zebra.Scannercontrol;
using PipeTracerShared.Utilities;

namespace PipeTracer.Droid.Scanners.Zebra
{
    public class ZebraScanner : IScannerEvents
    {
        private static readonly Lazy<ZebraScanner> _instance = new Lazy<ZebraScanner>(() => new ZebraScanner());
        private ScannerSdk _sdk;

        public static ZebraScanner Instance => _instance.Value;

        public event EventHandler SessionEstablished;
        public event EventHandler SessionTerminated;
        public event EventHandler<string> BarcodeDetected;

        public ScannerInfo CurrentScanner { get; private set; }

        private ZebraScanner()
        {
        }

        public bool IsSDKInitilized() => _sdk != null;

        public bool HasDeviceConnected() => CurrentScanner != null;

        // "bluetoothError" when Bluetooth is off, "sdkError" when the SDK does not start, else empty.
        public Task<string> InitializeSDK(Context context)
        {
            return Task.Run(() =>
            {
                if (BluetoothAdapter.DefaultAdapter == null || !BluetoothAdapter.DefaultAdapter.IsEnabled)
                    return "bluetoothError";
                try
                {
                    var sdk = new ScannerSdk(context);
                    sdk.SetEventsListener(this);
                    _sdk = sdk;
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    Logger.Error(nameof(InitializeSDK), ex.Message);
                    return "sdkError";
                }
            });
        }

        public bool Disconnect()
        {
            if (_sdk == null || CurrentScanner == null)
                return false;
            return _sdk.TerminateSession(CurrentScanner.ScannerId);
        }

        // The scanner's charge as a percentage text; empty with no scanner.
        public Task<string> ExecuteBatteryStateOfChargeAction()
        {
            return Task.Run(() =>
            {
                if (_sdk == null || CurrentScanner == null)
                    return string.Empty;
                int charge = _sdk.GetBatteryStateOfCharge(CurrentScanner.ScannerId);
                return charge < 0 ? string.Empty : charge.ToString();
            });
        }

        public BarCodeView GetPairingBarcode(IWindowManager windowManager, string bluetoothAddress)
        {
            return _sdk?.GetPairingBarcode(windowManager, bluetoothAddress);
        }

        void IScannerEvents.OnSessionEstablished(ScannerInfo scanner)
        {
            CurrentScanner = scanner;
            SessionEstablished?.Invoke(this, EventArgs.Empty);
        }

        void IScannerEvents.OnSessionTerminated(int scannerId)
        {
            CurrentScanner = null;
            SessionTerminated?.Invoke(this, EventArgs.Empty);
        }

        void IScannerEvents.OnBarcode(string data, int scannerId)
        {
            BarcodeDetected?.Invoke(this, data);
        }
    }
}
