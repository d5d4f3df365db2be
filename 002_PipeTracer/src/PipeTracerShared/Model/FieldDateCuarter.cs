/*
 * Turns a three-character code into the first two characters, a dash and the third character, and
 * hides the field when the code is all zeros.
 */
using System;
namespace PipeTracerShared.Model
{
    public class FieldDateCuarter : CodeField
    {
		public FieldDateCuarter(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
        }

        public override void SetFieldData(string data)
        {
            try
            {                
				// For example, "234" becomes "23-4"; fewer than three characters, or null, throws
				// and is rethrown as InvalidCodeException.
				_strData = data.Substring(0,2) + "-" + data.Substring(2,1);              
            }
            catch (Exception e)
            {
				throw new InvalidCodeException(Name + " " + e.Message);
            }

            // Checked after formatting, so "000" still stores "00-0" but marks the field not
            // visible.
            if ("000".Equals(data))
            {
                Visible = false;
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
