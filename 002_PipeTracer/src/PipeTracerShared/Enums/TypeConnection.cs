/*
 * Connection mode, either none, local or cloud; None is the zero default value.
 */
namespace PipeTracerShared.Enums
{
    public enum TypeConnection
    {
        None,
        Local,
        Cloud
    }
}
