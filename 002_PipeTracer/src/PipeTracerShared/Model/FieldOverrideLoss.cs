/*
 * Scales the owning Code's MakeUpLoss by this field's value, instead of holding a value of its
 * own.
 */
using System;
using System.Globalization;

namespace PipeTracerShared.Model
{
	/// Field 14 (FieldOverrideLoss): MakeUpLoss = MakeUpLoss * data

	public class FieldOverrideLoss : CodeField
    {
		public FieldOverrideLoss(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
		{
        }

        public override void SetFieldData(string data)
        {
            try
            {
				// Must run after MakeUpLoss is set; for example, 0.1 times "2" gives 0.2.
				// Repeating the call multiplies again, and invariant parsing means the decimal
				// point must be ".".
				Code.MakeUpLoss.DblData = Code.MakeUpLoss.DblData * Double.Parse(data, CultureInfo.InvariantCulture);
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
