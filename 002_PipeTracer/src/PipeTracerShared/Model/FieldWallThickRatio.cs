/*
 * Stores a number parsed with invariant culture and shows a tenth of it followed by " %".
 */
using System;
using System.Globalization;

namespace PipeTracerShared.Model
{		
	public class FieldWallThickRatio : CodeField
	{
		public FieldWallThickRatio(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
		}

		public override void SetFieldData(string data)
		{
			try
			{
				DblData = Double.Parse(data, CultureInfo.InvariantCulture);
			}
			catch (Exception e)
			{
				throw new InvalidCodeException(Name + " " + e.Message);
			}
        }


		public override string GetFormattedName()
		{
			return Name;
		}

		public override string GetFormattedValue()
		{
			// For example, 125 gives 12.5 in the FORMAT_NUMBER_THREE_DECIMALS pattern, followed by
			// " %"; zero is not blanked.
			return string.Format("{0} %",((DblData/10).ToString(FORMAT_NUMBER_THREE_DECIMALS, CultureInfo.InvariantCulture)));
		}


		public override string GetFormattedHeaderName()
		{
			return HeaderName;
		}

		public override Unit GetUnit()
		{
			throw new NotImplementedException();
		}
    }
}
