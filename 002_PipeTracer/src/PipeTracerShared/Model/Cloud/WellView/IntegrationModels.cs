/*
 * Minimal JSON reply shapes: a library entry exposing only its des text, and a well identified by
 * idwell together with its name.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Cloud.WellView
{
    public class LibraryResponse
    {
        [JsonProperty("des")]
        public string Description { get; set; }
    }

    public class WellResponse
    {
        [JsonProperty("idwell")]
        public string IdWell { get; set; }

        [JsonProperty("wellname")]
        public string WellName { get; set; }
    }
}
