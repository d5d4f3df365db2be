/*
 * Maps a JSON object with CLAVE and DATA keys, where DATA carries a single EXCEL_FORMAT string.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model
{
    public class ExcelFormat
    {
        [JsonProperty("CLAVE")]
        public string Clave { get; set; }
        [JsonProperty("DATA")]
        public DataFormatExcel Data { get; set; }
    }

    [JsonObject(Title = "DATA")]
    public class DataFormatExcel
    {
        [JsonProperty("EXCEL_FORMAT")]
        public string ExcelFormat { get; set; }
    }
}
