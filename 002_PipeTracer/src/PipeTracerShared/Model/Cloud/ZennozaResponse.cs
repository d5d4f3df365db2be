/*
 * Generic JSON envelope holding a status code, a message of any JSON shape, a payload read as T
 * and an error array, all under camel-case keys.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Cloud
{
    public class ZennozaResponse<T>
        where T : class
    {
        [JsonProperty("statusCode")]
        public int StatusCode { get; set; }
        [JsonProperty("message")]
        public object Message { get; set; }
        [JsonProperty("dataModel")]
        public T DataModel { get; set; }
        [JsonProperty("errors")]
        public Errors[] Errors { get; set; }
    }
}
