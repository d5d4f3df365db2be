/*
 * Length field that formats its factor-scaled value with the FORMAT_NUMBER_TWO_DECIMALS pattern.
 * It picks es-AR or en-US from the EXCEL_DECIMAL_SEPARATOR setting.
 */
using System.Globalization;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public class FieldMassDensity : FieldLength
    {

		public FieldMassDensity(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
        }

        public override string GetFormattedValue()
        {
			if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == (int)Format_Decimal.COMMA)
            {
				// Goes through FieldLength's rendering, so a zero value still returns an empty
				// string.
				return GetFormattedValue(FORMAT_NUMBER_TWO_DECIMALS, CultureInfo.GetCultureInfo("es-AR"));
            }

			return GetFormattedValue(FORMAT_NUMBER_TWO_DECIMALS, CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
