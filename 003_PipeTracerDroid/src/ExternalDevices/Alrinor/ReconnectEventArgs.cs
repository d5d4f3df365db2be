/*
 * Carries the device that the reconnection helper handed back once reconnection had finished.
 */
using CH.Alrinor.Sdk.Devices;
using System;

namespace PipeTracer.Droid.ExternalDevices.Alrinor
{
    public class ReconnectEventArgs : EventArgs
    {
        public Device Device { get; }

        public ReconnectEventArgs(Device device)
        {
            this.Device = device;
        }    
    }
}
