// The start (stubs/AndroidHost): what the user does on the devices around the phone. Pairing a device in the phone's
// Bluetooth settings; the RFID reader's tags in range, the barcode in front of it and its trigger; the laser meter's
// key and power switch; the Bluetooth scanner reading the pairing barcode on the screen and scanning a barcode.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Bluetooth;
using Android.Devices;
using Android.Views;
using Com.Zebra.Scannercontrol;

namespace AndroidHost
{
    public partial class Host
    {
        // pair NAME ADDRESS
        private static string Pair(string rest)
        {
            int space = rest.LastIndexOf(' ');
            if (space < 0 || !BluetoothAdapter.CheckBluetoothAddress(rest.Substring(space + 1)))
                return Usage;
            BluetoothAdapter.DefaultAdapter.Pair(rest.Substring(0, space).Trim(), rest.Substring(space + 1));
            return null;
        }

        // reader tags [EPC...], reader barcode CODE, reader trigger
        private static string Reader(string rest)
        {
            var words = rest.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
            switch (words.FirstOrDefault())
            {
                case "tags":
                    RfidReader.PutTags(words.Skip(1));
                    return null;
                case "barcode" when words.Length == 2:
                    RfidReader.Barcode = words[1];
                    return null;
                case "trigger" when words.Length == 1:
                    return RfidReader.PullTrigger();
            }
            return Usage;
        }

        // meter key METRES, meter off, meter on
        private static string Meter(string rest)
        {
            var words = rest.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 2 && words[0] == "key" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double metres))
                return LaserMeter.PressKey(metres);
            if (words.Length == 1 && (words[0] == "on" || words[0] == "off"))
            {
                LaserMeter.Switch(words[0] == "on");
                return null;
            }
            return Usage;
        }

        // scanner pair, scanner scan CODE
        private static string Scanner(string rest)
        {
            if (rest == "pair")
            {
                var barcode = Views(Activity.Current?.Window.DecorView).OfType<BarCodeView>().FirstOrDefault();
                if (barcode == null)
                    return "no pairing barcode on the screen";
                ScannerDevice.ReadPairingBarcode(barcode);
                return null;
            }
            if (rest.StartsWith("scan ") && rest.Length > 5)
            {
                ScannerDevice.Scan(rest.Substring(5).Trim());
                return null;
            }
            return Usage;
        }

        private static IEnumerable<View> Views(View view)
        {
            if (view == null)
                yield break;
            yield return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (var child in Views(group.GetChildAt(i)))
                        yield return child;
        }
    }
}
