/*
 * Json.NET attributes map the upper-case keys CLAVE and DATA, and inside DATA the keys LABEL and
 * ZPL, onto these properties.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model
{
    [JsonObject(Title = "DATA")]
    public class Data
    {
        [JsonProperty("LABEL")]
        public string Label { get; set; }

        [JsonProperty("ZPL")]
        public string Zpl { get; set; }
    }

    public class ZPLformat
    {
        [JsonProperty("CLAVE")]
        public string Clave { get; set; }
        [JsonProperty("DATA")]
        public Data Data { get; set; }

    }

}
