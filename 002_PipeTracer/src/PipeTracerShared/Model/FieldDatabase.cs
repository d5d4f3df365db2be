/*
 * Code field whose data is a numeric key, turned into display text by looking it up in the field's
 * table through DbAdapter.
 */
using System;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.Model
{
    public class FieldDatabase : CodeField
    {
        public FieldDatabase(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
        {
        }

        public override void SetFieldData(string data)
        {
            try
            {
				// The data must parse as an integer; for example, "12" reads the GetField() column
				// of row 12. Parse or lookup failures are rethrown as InvalidCodeException
				// prefixed with the field name.
				_strData = DbAdapter.Instance.GetValue(_table, GetField(), Int32.Parse(data));
            }
            catch (Exception e)
            {
				throw new InvalidCodeException(Name + " " + e.Message);
            }            
        }

        /// <summary>
        /// Column read in the lookup; subclasses can override it to show a different column.
        /// </summary>
        protected virtual string GetField()
        {
            return "description";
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
