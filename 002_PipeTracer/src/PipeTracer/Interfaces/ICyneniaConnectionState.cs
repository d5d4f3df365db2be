/*
 * Reports whether the CYNENIA device is currently connected, as a plain boolean.
 */
namespace PipeTracer.Interfaces
{
    public interface ICyneniaConnectionState
    {
        bool IsCyneniaConnected();
    }
}
