/*
 * Numeric field that holds a parsed value in DblData and presents it scaled by the unit's Factor.
 * The decimal separator is chosen from the EXCEL_DECIMAL_SEPARATOR setting. Subclasses reuse its
 * parsing, unit lookup and zero-as-blank rule, and override the formatting hooks.
 */
using System;
using System.Globalization;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public class FieldLength : CodeField, IExcelDecimalPoint
	{

		/// <summary>
		/// Builds a field directly from a name, data and units instead of the full table-driven
		/// definition; Code is assigned before the data is set.
		/// </summary>
		public FieldLength(string name, string data, int units, int sortOrder, Code code) : base(name, units, sortOrder)
        {
            Code = code;
            SetData(data);
        }

		public FieldLength(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
        }

		public override void SetFieldData(string data)
        {
            try
            {
                // Always parsed with en-US rules, so "12.5" is 12.5 whatever the machine culture;
                // bad text becomes InvalidCodeException.
                DblData = Double.Parse(data, CultureInfo.GetCultureInfo("en-US"));
            }
            catch (Exception e)
            {
				throw new InvalidCodeException(Name + " " + e.Message);
            }
        }

        public override string GetFormattedName()
        {
            return Name + " (" + GetUnit().Abbreviation + ")";
        }

		public override string GetFormattedValue()
		{		
			// A COMMA setting formats with es-AR, which uses a comma as decimal separator; any
			// other setting uses en-US.
			if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == (int)Format_Decimal.COMMA)
            {
                return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, CultureInfo.GetCultureInfo("es-AR"));
            }

			return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, CultureInfo.GetCultureInfo("en-US"));
        }	


		public override string GetFormattedHeaderName()
        {
            return HeaderName + " (" + GetUnit().Abbreviation + ")";
        }

        public override Unit GetUnit()
        {			
            // The unit comes from the units system chosen by GetUnitsSystemToUse, keyed by the
            // Units id.
            return GetUnitsSystemToUse().Find(Units);
        }

		public Unit GetSystemUnit()
		{
			return UnitsSystems.Instance.GetSystemUnit(GetUnit().Id);
		}

        protected double GetValue()
        {
            // For example, DblData 12 with Factor 3.28 gives 39.36; formatted, exported and
            // converted values all start from this.
            return DblData * GetUnit().Factor;
        }

		/// <summary>
		/// Virtual so subclasses can replace the rendering; here a stored zero always renders as an
		/// empty string.
		/// </summary>
		protected virtual string GetFormattedValue(string format, IFormatProvider provider)
        {
			if (DblData.Equals(0))
            {
                return "";
            }

            return GetValue().ToString(format, provider);
        }

		public virtual string GetFormattedValueToExport(IFormatProvider provider)
        {
			return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, provider);
        }

		public double GetLengthInSystemUnit()
		{			
			// Converts the factor-scaled value into the system unit of the units system in use.
			return UnitsSystems.Instance.ConvertToSystemUnits(GetValue(), GetUnit().Id, GetUnitsSystemToUse());
		}
    }
}
