/*
 * Describes, for Json.NET, an export format definition: an id, a name, a description, the list of
 * fields and a Format block. The Format block holds header cells, a table style, a list of widths,
 * a grid flag, extra fields and a sort direction. The keys in the JSON come from the JsonProperty
 * attributes, except on HeaderCell and Table, which use their own property names. Only Format adds
 * behavior: its ToString hands the object to the shared JSON parser.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Cloud.Excel
{
    /// <summary>
    /// A set of style values that HeaderCell and both of Table's style slots all use. FontSize and
    /// Wrap are value types, so a JSON object that leaves those keys out gives 0 and false, not
    /// null.
    /// </summary>
    public class Attributes
    {
        [JsonProperty(PropertyName = "backgroundColor")]
        public string BackgroundColor { get; set; }
        [JsonProperty(PropertyName = "backgroundImage")]
        public string BackgroundImage { get; set; }
        [JsonProperty(PropertyName = "fontSize")]
        public int FontSize { get; set; }
        [JsonProperty(PropertyName = "textDecoration")]
        public string TextDecoration { get; set; }
        [JsonProperty(PropertyName = "textColor")]
        public string TextColor { get; set; }
        [JsonProperty(PropertyName = "borderBottom")]
        public string BorderBottom { get; set; }
        [JsonProperty(PropertyName = "borderTop")]
        public string BorderTop { get; set; }
        [JsonProperty(PropertyName = "borderLeft")]
        public string BorderLeft { get; set; }
        [JsonProperty(PropertyName = "borderRight")]
        public string BorderRight { get; set; }
        [JsonProperty(PropertyName = "border")]
        public string Border { get; set; }
        [JsonProperty(PropertyName = "wrap")]
        public bool Wrap { get; set; }
        [JsonProperty(PropertyName = "verticalAlignment")]
        public string VerticalAlignment { get; set; }
        [JsonProperty(PropertyName = "horizontalAlignment")]
        public string HorizontalAlignment { get; set; }
    }

    /// <summary>
    /// The top-level object. Fields lists the field definitions, and Format holds the layout and
    /// styling around them.
    /// </summary>
    public class ExportFormat
    {
        [JsonProperty(PropertyName = "formatId")]
        public string FormatId { get; set; }
        [JsonProperty(PropertyName = "formatName")]
        public string FormatName { get; set; }
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
        [JsonProperty(PropertyName = "fields")]
        public List<Field> Fields { get; set; }
        [JsonProperty(PropertyName = "format")]
        public Format Format { get; set; }
    }

    public class Field
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }
        [JsonProperty(PropertyName = "order")]
        public int Order { get; set; }
        [JsonProperty(PropertyName = "visible")]
        public bool Visible { get; set; }
        /// <summary>
        /// These snake_case keys, like sort_descending in Format, differ from the camelCase keys
        /// used elsewhere in this model. The JSON written out must use exactly these spellings.
        /// </summary>
        [JsonProperty(PropertyName = "custom_operation")]
        public string CustomOperation { get; set; }
        [JsonProperty(PropertyName = "is_tube_data")]
        public bool IsTubeData { get; set; }
        [JsonProperty(PropertyName = "is_numeric")]
        public bool IsNumeric { get; set; }
    }

    public class Format
    {
        [JsonProperty(PropertyName = "headerCells")]
        public List<HeaderCell> HeaderCells { get; set; }
        [JsonProperty(PropertyName = "table")]
        public Table Table { get; set; }
        [JsonProperty(PropertyName = "widths")]
        public List<int> Widths { get; set; }
        [JsonProperty(PropertyName = "showGrids")]
        public bool ShowGrids { get; set; }
        [JsonProperty(PropertyName = "additionalFields")]
        public List<Field> AdditionalFields { get; set; }
        [JsonProperty(PropertyName = "sort_descending")]
        public bool SortDescending { get; set; }

        /// <summary>
        /// Returns the text that the JsonParser singleton makes from this Format, in place of the
        /// default type name, so logging or printing a Format shows its content.
        /// </summary>
        public override string ToString()
        {
            return PipeTracerShared.Utilities.JsonParser.Instance.ExportFormatToJsonString(this);
        }
    }

    /// <summary>
    /// HeaderCell and Table have no JsonProperty attributes, so Json.NET uses the lowercase C#
    /// property names themselves as JSON keys. Renaming these properties changes the JSON format.
    /// </summary>
    public class HeaderCell
    {
        public string cell { get; set; }
        public string text { get; set; }
        public Attributes attributes { get; set; }
    }

    public class Table
    {
        public string initCell { get; set; }
        public Attributes titleAttributes { get; set; }
        public Attributes dataAttributes { get; set; }
    }


}
