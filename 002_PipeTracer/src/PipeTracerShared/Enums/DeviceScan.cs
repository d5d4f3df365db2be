/*
 * Input source used for a scan, numbered from 1; the default zero names no source.
 */
namespace PipeTracerShared.Enums
{
    public enum DeviceScan
    {
        camera = 1,
        manual = 2,
        rfid_reader = 3,
        dpm_scanner = 4,
        zebra_scanner = 5,
        asreader = 6
    }
}
