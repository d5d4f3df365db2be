// Stand-in for the device's Bluetooth adapter: it is on, and no device is paired with it.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Android.Bluetooth
{
    public partial class BluetoothAdapter : Java.Lang.Object
    {
        private static readonly BluetoothAdapter _default = new BluetoothAdapter();

        public static BluetoothAdapter DefaultAdapter => _default;

        public bool IsEnabled => true;

        public ICollection<BluetoothDevice> BondedDevices { get; } = new List<BluetoothDevice>();

        // Upper-case hex pairs joined by colons, as Android wants them.
        public static bool CheckBluetoothAddress(string address) => address != null && Regex.IsMatch(address, "^[0-9A-F]{2}(:[0-9A-F]{2}){5}$");

        public BluetoothDevice GetRemoteDevice(string address)
        {
            if (!CheckBluetoothAddress(address))
                throw new Java.Lang.IllegalArgumentException($"{address} is not a valid Bluetooth address");
            return BluetoothDevice.ForAddress(address);
        }
    }
}

namespace Android.Bluetooth
{
    public sealed partial class BluetoothDevice
    {
        public string Name { get; private set; }
        public string Address { get; private set; }

        // A device known by its address only, as GetRemoteDevice gives it.
        internal static BluetoothDevice ForAddress(string address)
        {
            return new BluetoothDevice(Java.Interop.HandleTable.NewHandle(), Android.Runtime.JniHandleOwnership.DoNotTransfer) { Address = address, Name = address };
        }
    }
}
