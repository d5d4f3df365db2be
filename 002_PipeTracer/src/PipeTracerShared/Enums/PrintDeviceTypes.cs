/*
 * Kinds of print device; ZebraPrinter, value zero, is what an unset field holds.
 */
namespace PipeTracerShared.Enums
{
    public enum PrintDeviceTypes
    {
        ZebraPrinter,
        ReaJetPrinter,
        EBSPrinter,
        CYNENIA
    }
}
