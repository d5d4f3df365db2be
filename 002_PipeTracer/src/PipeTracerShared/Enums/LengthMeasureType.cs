/*
 * How a length is entered, by hand or from a Alrinor device; Manual is the default.
 */
namespace PipeTracerShared.Enums
{
    public enum LengthMeasureType
    {
        Manual,
        Alrinor
    }
}
