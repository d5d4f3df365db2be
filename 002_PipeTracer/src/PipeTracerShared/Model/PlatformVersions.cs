/*
 * Maps the JSON "platforms" array that VersionUpdater reads.
 */
namespace PipeTracerShared.Model
{
    using Newtonsoft.Json;

    public class PlatformVersions
    {
        [JsonProperty("platforms")]
        public PlatformVersion[] platforms;
    }
}
