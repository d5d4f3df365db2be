/*
 * Length field that shows its factor-scaled value with the FORMAT_NUMBER_NO_DECIMALS pattern in
 * invariant culture, ignoring the decimal separator setting.
 */
using System.Globalization;

namespace PipeTracerShared.Model
{
	public class FieldMakeUpTorque : FieldLength
    {
        public FieldMakeUpTorque(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
        {
        }

        public override string GetFormattedValue()
        {
            Unit unit = GetUnitsSystemToUse().Find(Units);
            // Does not blank zero the way FieldLength does, so a zero value still produces text.
            return (this.DblData * unit.Factor).ToString(FORMAT_NUMBER_NO_DECIMALS, CultureInfo.InvariantCulture);
        }
    }
}
