/*
 * Values of the EXCEL_DECIMAL_SEPARATOR setting (as Utilities.Format_Decimal).
 */
namespace PipeTracerShared.Enums
{
    public enum DecimalSeparator
    {
        Dot = 0,
        Comma = 1
    }
}
