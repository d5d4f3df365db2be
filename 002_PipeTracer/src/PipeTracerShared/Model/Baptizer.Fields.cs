using System;
using System.Globalization;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public static partial class Baptizer
    {
        private static string ValidateLength(string length)
        {
            if (string.IsNullOrEmpty(length) || Numbers.PrepareDecimalValue(length) <= 0)
                return "Invalid field length format. ";
            return string.Empty;
        }

        /// <summary>
        /// Turns the value typed for a dynamic field, in the field's unit, into the raw whole
        /// number the dataset holds (value / unit factor).
        /// </summary>
        public static string GetDynamicFieldValue(DynamicField dynamicField, string value, CodeField codeField)
        {
            double number = Numbers.PrepareDecimalValue(value);
            Unit unit = dynamicField.Unit == Unit.NotDefined ? null : codeField.GetUnitsSystemToUse().Find(dynamicField.Unit);
            return Math.Round(unit == null ? number : number / unit.Factor).ToString(CultureInfo.InvariantCulture);
        }
    }
}
