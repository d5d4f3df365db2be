/*
 * Hides an overall length by returning an empty string when its value is zero or when it is a
 * bundle length. Otherwise it hands formatting to the inherited length logic, either with the
 * caller's format (always invariant culture) or through the default display and export paths.
 */
using System;
using System.Globalization;
using PipeTracerShared.Interfaces;

namespace PipeTracerShared.Model
{
    public class FieldOverallLength : FieldLength, IExcelDecimalPoint
    {
		public FieldOverallLength(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
        }

		/// Solution for Bandle Lenghts when 0-99-W... have more than 1 data this is the manner to differentiate principal lenght from bandlenghts
		public bool LengthIsForBundle
        {
			// Invisibility alone marks an entry as a bundle length, so changing Visible also
			// changes which formatted values come back empty.
			get { return !Visible; }
        }
			 

		public override string GetFormattedValue()
		{
			if (HasToReturnDefaultValue())
			{
				return "";
			}

			return base.GetFormattedValue();           
        }

		public string GetCustomFormattedValue(string format)
		{
            if (HasToReturnDefaultValue())
            {
				return String.Empty;
            }

            // Calls the inherited protected overload directly, so the custom format replaces
            // whatever format the base display path would use.
            return base.GetFormattedValue(format, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// This is shared by every public formatter here, so zero and bundle entries all give an
		/// empty string.
		/// </summary>
		private bool HasToReturnDefaultValue()
        {
			return DblData.Equals(0) || LengthIsForBundle;
        }

		public override string GetFormattedValueToExport(IFormatProvider provider)
        {
			if (HasToReturnDefaultValue())
			{
				return "";
			}

			return base.GetFormattedValueToExport(provider);
        }
    }
}
