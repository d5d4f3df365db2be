/*
 * Operation on a CYNENIA device: write, read or maximum RSSI; Write is the zero default.
 */
namespace PipeTracerShared.Enums
{
    public enum CyneniaAction
    {
        Write,
        Read,
        MaxRSSI
    }
}
