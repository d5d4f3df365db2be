/*
 * Data type of a configurable field, numbered 1 to 6; zero is left undefined.
 */
namespace PipeTracerShared.Enums
{
    public enum DynamicFieldType
    {
        Text = 1,
        Selection = 2,
        Number = 3,
        Date = 4,
        Decimal = 5,
        Fraction = 6
    }
}
