/*
 * Zebra link kind, network or Bluetooth; Network is the zero default value.
 */
namespace PipeTracerShared.Zebra
{
    public enum ConnectionType
    {
        Network,
        Bluetooth
    }
}
