/*
 * Describes one configurable product field: alias, length, type, unit and visibility flags, the
 * value entered for it, and untyped slots for its controls. Baptizer matches these to code fields
 * by Alias; IsVisible decides whether a field's data goes into the dataset, and IsAdditional
 * whether it is sent as an extra cloud field.
 */
using Newtonsoft.Json;
using Xamarin.Forms;

namespace PipeTracerShared.Model
{
    public class DynamicField
    {
        public int Id { get; set; }
        public bool Required { get; set; }
        public string Alias { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public string TableName { get; set; }
        public int Length { get; set; }
        public int FieldType { get; set; }
        public int Unit { get; set; }
        public bool IsAdditional { get; set; }
        public bool IsVisible { get; set; }
        public bool Mpu_is_enable { get; set; }
        public string AttributeId_SAP { get; set; }
        public bool Is_enable_SAP { get; set; }

        public object ControlEditText { get; set; }

        public object ControlImageButton { get; set; }

        public DynamicField() { }

        /// <summary>
        /// The name argument is stored as Description, lenght and typeField fill Length and
        /// FieldType, and Value is left unset.
        /// </summary>
        public DynamicField(int id, string name, string tableName, string alias, int lenght, bool required, int typeField, int unit, bool isAdditional, bool isVisible, bool mpu_is_enable, string attributeId_SAP, bool is_enable_SAP)
        {
            Id = id;
            Description = name;
            TableName = tableName;
            Alias = alias;
            Length = lenght;
            Required = required;
            FieldType = typeField;
            Unit = unit;
            IsAdditional = isAdditional;
            IsVisible = isVisible;
            Mpu_is_enable = mpu_is_enable;
            AttributeId_SAP = attributeId_SAP;
            Is_enable_SAP = is_enable_SAP;
        }
    }
}
