/*
 * Values of the CONNECTION_SETTINGS setting: Online = local only, Offline = cloud attributes
 * applied (TypeConnection.Local and .Cloud).
 */
namespace PipeTracerShared.Utilities
{
    public enum ConnectionMethod
    {
        Online = 1,
        Offline = 2
    }
}
