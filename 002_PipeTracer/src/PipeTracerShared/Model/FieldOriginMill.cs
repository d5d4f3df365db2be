/*
 * Resolves a description by looking up, in the field's table, a numeric id cut from the owning
 * Code's identifier; the data argument is not used.
 */
using System;

namespace PipeTracerShared.Model
{
	using Model.DataBase;
	public class FieldOriginMill : CodeField
    {
        public FieldOriginMill(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
        {
        }

		public override void SetFieldData(string data)
		{
			try
			{
				var subsID = 0;
				// For a 14-character identifier, the id is the three digits starting at index 10.
				if (Code.Identifier.Length == 14)
				{
					subsID = Int32.Parse(Code.Identifier.ToString().Substring(10, 3));
				}
				else
				{
					subsID = 0;
				}

				// Shorter identifiers, or a 14-character one whose three digits are "000", fall
				// back to the two digits at index 1.
				if (Code.Identifier.ToString().Length > 0 && subsID == 0)
				{
					subsID = Int32.Parse(Code.Identifier.ToString().Substring(1, 2));
				}

				// Non-numeric digits or a failed lookup are rethrown as InvalidCodeException with
				// the field name.
				_strData = DbAdapter.Instance.GetValue(_table, "description", subsID);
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
			return _strData;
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
