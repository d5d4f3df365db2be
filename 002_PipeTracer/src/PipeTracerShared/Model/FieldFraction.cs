/*
 * Length field that, in units system 2, shows its converted value as a fraction when
 * DoubleToFraction produces one; otherwise it keeps FieldLength's decimal text.
 */
using System;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public class FieldFraction : FieldLength
    {
        public FieldFraction(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
        {
        }

        public override string GetFormattedValue()
        {
			// Zero is blank before any unit lookup takes place.
			if (DblData.Equals(0))
			{
				return "";
			}

			if (GetUnitsSystemToUse().Id.Equals(2))
            {
                var fractionValue = DoubleToFraction.Instance.Convert(GetValue());

                // Conversion text without a slash is not used; the base decimal form is returned
                // instead.
                if (fractionValue.Contains("/"))
                {
                    return fractionValue;
                }

                return base.GetFormattedValue();
            }

            return base.GetFormattedValue();
        }
    }
}
