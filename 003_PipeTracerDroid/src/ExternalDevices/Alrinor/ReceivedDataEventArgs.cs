/*
 * Carries one converted distance reading, formatted as text, with the unit string that came with
 * it.
 */
using System;

namespace PipeTracer.Droid.ExternalDevices.Alrinor
{
    public class ReceivedDataEventArgs : EventArgs
    {
        public string Distance { get; }

        public string DistanceUnit { get; }

        public ReceivedDataEventArgs(string distance, string distanceUnit)
        {
            this.Distance = distance;
            this.DistanceUnit = distanceUnit;
        }
    }
}
