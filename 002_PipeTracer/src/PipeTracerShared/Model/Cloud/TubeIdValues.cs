/*
 * Tube search request. SearchCriteria wraps a list of tube id objects, sent together with the OS,
 * a version under the key "version" and a page number under "page".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class TubeIdValue
    {
        public string TubeId { get; set; }
    }

    public class SearchCriteria
    {
        public List<TubeIdValue> TubeIdValues { get; set; }
    }

    [JsonObject(Id = "RootObject")]
    public class TubesSearchCriteria
    {
        public SearchCriteria SearchCriteria { get; set; }
        public string OS { get; set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        [JsonProperty(PropertyName = "page")]
        public int Page { get; set; }
    }
}
