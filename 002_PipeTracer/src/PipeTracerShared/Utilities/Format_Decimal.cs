/*
 * Values of the EXCEL_DECIMAL_SEPARATOR setting.
 */
namespace PipeTracerShared.Utilities
{
    public enum Format_Decimal
    {
        DOT = 0,
        COMMA = 1
    }
}
