/*
 * Request codes numbered 1 and 2 for two reader kinds; zero is left undefined.
 */
namespace PipeTracerShared.Enums
{
    public enum RequestCodeTypes
    {
        NeoReader = 1,
        ZebraScanner = 2
    }
}
