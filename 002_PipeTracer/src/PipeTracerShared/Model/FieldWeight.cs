/*
 * Computes weight as the owning Code's MassDensity times OverallLength divided by 1000. The result
 * is scaled by a unit from the current units system, not from GetUnitsSystemToUse.
 */
using System;
using System.Globalization;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{		
	public class FieldWeight : CodeField, IExcelDecimalPoint
	{
		public FieldWeight(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
		}
		
		public override void SetFieldData(string data)
		{
			try
			{
				// The data argument is ignored, and MassDensity and OverallLength must be set
				// first; for example, 20 × (12000 / 1000) gives 240.
				DblData = Code.MassDensity.DblData * (Code.OverallLength.DblData/1000f);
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
			if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == (int)Format_Decimal.COMMA)
			{
				return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, CultureInfo.GetCultureInfo("es-AR"));
			}

            return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, CultureInfo.InvariantCulture);
		}


		public override string GetFormattedHeaderName()
        {
            return HeaderName + " (" + GetUnit().Abbreviation + ")";
		}
		

		public override Unit GetUnit()
		{
            // Uses UnitsSystems.Instance.Current, unlike the length fields.
            return UnitsSystems.Instance.Current.Find(Units);
		}
		

		protected double GetValue()
		{
			return DblData * GetUnit().Factor;
        }

        protected string GetFormattedValue(string format, IFormatProvider provider)
		{
			// Zero is not blanked here, so a zero weight still produces text.
			return GetValue().ToString(format, provider);
        }

		public virtual string GetFormattedValueToExport(IFormatProvider provider)
		{
			return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, provider);
        }
    }
}
