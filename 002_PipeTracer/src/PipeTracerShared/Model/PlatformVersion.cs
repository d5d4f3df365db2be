/*
 * Maps one platform entry of the JSON version document: name, current version, minimum allowed
 * version and limit date, all strings.
 */
namespace PipeTracerShared.Model
{
    using Newtonsoft.Json;

    public class PlatformVersion
    {
        [JsonProperty("platform")]
        public string Name;
        [JsonProperty("current_version")]
        public string LatestVersion;
        [JsonProperty("min_version_allowed")]
        public string MinVersionAllowed;
        [JsonProperty("limit_date_allowed")]
        public string LimitDateAllowed;
    }
}
