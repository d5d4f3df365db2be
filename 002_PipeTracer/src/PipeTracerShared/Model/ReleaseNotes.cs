/*
 * Root JSON object listing release notes under "release_notes".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class ReleaseNotes
    {
        [JsonProperty("release_notes")]
        public List<ReleaseNote> List { get; set; }
    }
}
