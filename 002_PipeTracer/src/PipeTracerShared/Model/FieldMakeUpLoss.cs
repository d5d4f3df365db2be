/*
 * Formats a stored value multiplied by 100 using FORMAT_NUMBER_THREE_DECIMALS. Display output is
 * first formatted invariantly, reshaped to "00.000" under the US unit system when units are not
 * mixed, and then has its decimal separator switched to match the EXCEL_DECIMAL_SEPARATOR setting.
 * Export output skips both steps and uses the caller's provider.
 */
using System;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Utilities;
using System.Globalization;

namespace PipeTracerShared.Model
{
	public class FieldMakeUpLoss : FieldLength, IExcelDecimalPoint
    {
        public FieldMakeUpLoss(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
        {
		}

		public override string GetFormattedValue()
        {			
			string value = GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, CultureInfo.InvariantCulture);

			var applyPattern = 0.0;
			// Parsing with en-US works because the invariant format above always writes "." as the
			// separator; for example 0.0525 scales to 5.25 and the pattern gives "05.250".
			if (double.TryParse(value, NumberStyles.Float, CultureInfo.GetCultureInfo("en-US"), out applyPattern) &&
              Settings.GetInt("UNITS_SYSTEM") == (int)Model.UnitSystem.US &&
              !Settings.GetBool("MIX_UNITS_SYSTEM"))
          	{
				value = applyPattern.ToString("00.000");
			}

			// A setting that matches neither COMMA nor DOT leaves the string as it is.
			if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == (int)Format_Decimal.COMMA)
			{
				if (value.Contains("."))
				{
					value = value.Replace(".", ",");
				}
            }
			else if(Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == (int)Format_Decimal.DOT)
			{
				if (value.Contains(","))
				{
					value = value.Replace(",", ".");
				}
			}

			return value;
        }

        protected override string GetFormattedValue(string format, IFormatProvider provider)
        {			
            // A stored 0.0525 becomes 5.25 before formatting.
            return (GetValue() * 100).ToString(format, provider);
        }

		public override string GetFormattedValueToExport(IFormatProvider provider)
		{
			return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, provider);
		}
    }
}
