/*
 * Alrinor device state: unpaired, disconnected or paired; Unpair is the zero default.
 */
namespace PipeTracerShared.Enums
{
    public enum AlrinorStates
    {
        Unpair,
        Disconected,
        Pair
    }
}
