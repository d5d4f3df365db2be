/*
 * Maps a JSON object's idrec and des keys onto IdRec and Description for Json.NET.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Cloud.WellView
{
    public class CasingStringResponse
    {
        [JsonProperty("idrec")]
        public string IdRec { get; set; }
        [JsonProperty("des")]
        public string Description { get; set; }
    }
}
