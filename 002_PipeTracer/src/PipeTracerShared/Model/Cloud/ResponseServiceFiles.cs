/*
 * Response holding an Error text and a list of ManagedFile entries, read from the capitalised
 * "Error" and "Data" keys.
 */
using PipeTracerShared.Model.Cloud;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class ResponseServiceFiles
    {
        [JsonProperty(PropertyName = "Error")]
        public string Error { get; set; }

        [JsonProperty(PropertyName = "Data")]
        public List<ManagedFile> Data { get; set; }
    }
}
