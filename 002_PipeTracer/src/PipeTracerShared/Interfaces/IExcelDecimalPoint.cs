/*
 * Formats a value for Excel export using the caller's format provider, for example its decimal
 * separator.
 */
using System;

namespace PipeTracerShared.Interfaces
{
    public interface IExcelDecimalPoint
    {
        string GetFormattedValueToExport(IFormatProvider provider);
    }
}
