// Stand-in for the Zebra Bluetooth scanner SDK: one scanner in reach of the phone, which pairs when it reads the
// phone's pairing barcode and then sends what it scans. Nothing pairs or scans unless ScannerDevice is told to.
using System;
using Android.Content;
using Android.Views;

namespace Com.Zebra.Scannercontrol
{
    public class ScannerInfo
    {
        public ScannerInfo(int scannerId, string scannerName)
        {
            ScannerId = scannerId;
            ScannerName = scannerName;
        }

        public int ScannerId { get; }
        public string ScannerName { get; }
    }

    public interface IScannerEvents
    {
        void OnSessionEstablished(ScannerInfo scanner);
        void OnSessionTerminated(int scannerId);
        void OnBarcode(string data, int scannerId);
    }

    // The barcode the scanner reads to pair with the phone: it carries the phone's Bluetooth address.
    public class BarCodeView : View
    {
        public BarCodeView(Context context, string bluetoothAddress) : base(context)
        {
            BluetoothAddress = bluetoothAddress;
        }

        public string BluetoothAddress { get; }
    }

    public class ScannerSdk : Java.Lang.Object
    {
        private static ScannerSdk _current;
        private IScannerEvents _events;

        public ScannerSdk(Context context)
        {
            Context = context;
            _current = this;
        }

        public Context Context { get; }
        public ScannerInfo ActiveScanner { get; private set; }

        public void SetEventsListener(IScannerEvents events) => _events = events;

        // Without the phone's own Bluetooth address no pairing barcode can be made.
        public BarCodeView GetPairingBarcode(IWindowManager windowManager, string bluetoothAddress)
        {
            return string.IsNullOrEmpty(bluetoothAddress) ? null : new BarCodeView(Context, bluetoothAddress);
        }

        public bool TerminateSession(int scannerId)
        {
            if (ActiveScanner == null || ActiveScanner.ScannerId != scannerId)
                return false;
            ActiveScanner = null;
            _events?.OnSessionTerminated(scannerId);
            return true;
        }

        // Percent charge of the connected scanner's battery; -1 with no scanner.
        public int GetBatteryStateOfCharge(int scannerId) => ActiveScanner?.ScannerId == scannerId ? ScannerDevice.BatteryPercent : -1;

        internal static void Establish(ScannerInfo scanner)
        {
            var sdk = _current ?? throw new InvalidOperationException("No scanner SDK is running on the phone");
            sdk.ActiveScanner = scanner;
            sdk._events?.OnSessionEstablished(scanner);
        }

        internal static void Barcode(string data)
        {
            var sdk = _current;
            if (sdk?.ActiveScanner != null)
                sdk._events?.OnBarcode(data, sdk.ActiveScanner.ScannerId);
        }
    }

    // The scanner itself, as a person holding it would use it.
    public static class ScannerDevice
    {
        public const int ScannerId = 1;
        public static string Name { get; set; } = "Bluetooth scanner";
        public static int BatteryPercent { get; set; } = 100;

        public static void ReadPairingBarcode(BarCodeView barcode)
        {
            if (barcode?.BluetoothAddress != null)
                ScannerSdk.Establish(new ScannerInfo(ScannerId, Name));
        }

        public static void Scan(string data) => ScannerSdk.Barcode(data);
    }
}
