/*
 * Holds a running length that is either parsed from text or computed from the same Code's overall
 * length minus both make-up losses. The parsed path is used only when Code has no MakeUpLoss.
 * Values are scaled by the active unit's Factor for display and export, zero shows as empty, and
 * IsOutRange checks the stored value against fixed bounds.
 */
using System;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Utilities;
using System.Globalization;

namespace PipeTracerShared.Model
{	
	/// Field 17 (FieldRunningLength): OverallLength - MakeUpLoss - MakeUpLoss_2
	public class FieldRunningLength : CodeField, IExcelDecimalPoint
    {
        /// <summary>
        /// Defaults to 0, so any negative running length counts as out of range.
        /// </summary>
        private double minRangeOverall;
        private double maxRangeOverall = 17000.0;

		public FieldRunningLength(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
        }

        public bool IsOutRange
        {
            // Compares the raw stored value, not the unit-scaled one; for example 17000.5 is out
            // of range and 17000.0 is not.
            get { return DblData < minRangeOverall || DblData > maxRangeOverall; }
        }

        public override void SetFieldData(string data)
        {
            try
            {
                if (Code.MakeUpLoss == null)
                {
                    double dValue;
                    // If parsing fails, DblData keeps its previous value and no error is raised.
                    if (double.TryParse(data, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dValue))
                    {
                        DblData = dValue;
                    }
                    return;
                }

                // Example: overall 10.0, loss 0.2 and no second loss gives 10.0 - 0.2 - 0 = 9.8.
                DblData = Code.OverallLength.DblData - Code.MakeUpLoss.DblData - (Code.MakeUpLoss_2 == null ? 0 : Code.MakeUpLoss_2.DblData);
            }
            catch (Exception e)
            {
                // Every failure in either path is rethrown with the field name in front of the
                // original message.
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
				// The es-AR culture writes a comma decimal separator, which matches the Excel
				// comma setting.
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
            return GetUnitsSystemToUse().Find(Units);
        }

        protected string GetFormattedValue(string format, IFormatProvider provider)
        {
			if (DblData.Equals(0))
			{
				return "";
			}

           // The Factor converts the stored value into the active unit's scale.
           return (DblData * GetUnit().Factor).ToString(format, provider);
        }

		public string GetFormattedValueToExport(IFormatProvider provider)
		{
			return GetFormattedValue(FORMAT_NUMBER_THREE_DECIMALS, provider);
		}
    }
}
