/*
 * Lists paired Bluetooth device names and looks up one device's address by its name.
 */
using System.Collections.Generic;

namespace PipeTracer.Interfaces
{
    public interface IBluetooth
    {
        List<string> PairedDevices();
        string GetDeviceAddres(string deviceName);
    }
}
