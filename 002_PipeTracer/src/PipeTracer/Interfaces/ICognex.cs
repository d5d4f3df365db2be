/*
 * Platform hook that reports the device's readiness as an integer status value.
 */
namespace PipeTracer.Interfaces
{
    public interface ICognex
    {
        int CognexIsReady();
    }
}
