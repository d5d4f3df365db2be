/*
 * Keeps the given text unchanged and, on display, strips leading zeros unless the field is an
 * identifier.
 */
using System;
namespace PipeTracerShared.Model
{
    public class FieldRaw : CodeField
    {
        /// <summary>
        /// Both name-based constructors pass units 0; this one also attaches a Code before the data
        /// is set.
        /// </summary>
        public FieldRaw(string name, string data, int sortOrder, Code code) : base(name, 0, sortOrder)
        {
            Code = code;
            SetData(data);
        }

		public FieldRaw(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
		}

        public FieldRaw(string name, string data) : base(name, 0, 0)
        {
            SetData(data);
        }

        public override void SetFieldData(string data)
        {
            _strData = data;
        }

        public override string GetFormattedName()
        {
            return Name;
        }

        public override string GetFormattedValue()
        {            
			// A field whose data was never set, or was set to null, displays as null rather than
			// an empty string.
			if (_strData == null)
            {
                return null;
            }

			if (!IsIdentifier)
			{
				// For example, "00120" shows as "120", and "000" shows as an empty string.
				return _strData.TrimStart(new Char[] { '0' });
			}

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
