// Stand-in for the device's Bluetooth adapter: it is on, and the devices paired with it are those the user pairs
// (the host's `pair NAME ADDRESS`); a paired reader answers as Devices/RfidReader.cs.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Android.Bluetooth
{
    public partial class BluetoothAdapter : Java.Lang.Object
    {
        private static readonly BluetoothAdapter _default = new BluetoothAdapter();
        private readonly List<BluetoothDevice> _bonded = new List<BluetoothDevice>();

        public static BluetoothAdapter DefaultAdapter => _default;

        public bool IsEnabled => true;

        public ICollection<BluetoothDevice> BondedDevices
        {
            get { lock (_bonded) return _bonded.ToList(); }
        }

        // Upper-case hex pairs joined by colons, as Android wants them.
        public static bool CheckBluetoothAddress(string address) => address != null && Regex.IsMatch(address, "^[0-9A-F]{2}(:[0-9A-F]{2}){5}$");

        public BluetoothDevice GetRemoteDevice(string address)
        {
            if (!CheckBluetoothAddress(address))
                throw new Java.Lang.IllegalArgumentException($"{address} is not a valid Bluetooth address");
            return BondedDevices.FirstOrDefault(d => d.Address == address) ?? BluetoothDevice.ForAddress(address);
        }

        // The user pairs a device with the phone in its Bluetooth settings.
        public void Pair(string name, string address)
        {
            var device = BluetoothDevice.ForAddress(address);
            device.Name = name;
            lock (_bonded)
            {
                _bonded.RemoveAll(d => d.Address == address);
                _bonded.Add(device);
            }
        }
    }
}

namespace Android.Bluetooth
{
    public sealed partial class BluetoothDevice
    {
        public string Name { get; internal set; }
        public string Address { get; private set; }

        // A device known by its address only, as GetRemoteDevice gives it.
        internal static BluetoothDevice ForAddress(string address)
        {
            return new BluetoothDevice(Java.Interop.HandleTable.NewHandle(), Android.Runtime.JniHandleOwnership.DoNotTransfer) { Address = address, Name = address };
        }
    }
}
