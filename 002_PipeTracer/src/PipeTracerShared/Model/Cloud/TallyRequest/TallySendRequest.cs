/*
 * JSON payload for sending a tally, serialized by Newtonsoft.Json. It carries user, device and app
 * version details, order and freight references, audit fields, and a PTR value. Every field except
 * PTR is a string, so dates and flags are sent as text.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Cloud.TallyRequest
{

    public class TallySendRequest
    {
        /// <summary>
        /// The JsonProperty names match the property names, which keeps the wire keys fixed even if
        /// a property is renamed.
        /// </summary>
        [JsonProperty("user_email")]
        public string user_email { get; set; }

        [JsonProperty("user_id")]
        public string user_id { get; set; }

        [JsonProperty("user_name")]
        public string user_name { get; set; }

        [JsonProperty("user_group")]
        public string user_group { get; set; }

        [JsonProperty("user_country")]
        public string user_country { get; set; }

        [JsonProperty("device_id")]
        public string device_id { get; set; }

        [JsonProperty("device_model")]
        public string device_model { get; set; }

        [JsonProperty("os_type")]
        public string os_type { get; set; }

        [JsonProperty("os_version")]
        public string os_version { get; set; }

        [JsonProperty("pipetracer_version")]
        public string pipetracer_version { get; set; }

        [JsonProperty("integrationflag")]
        public string integrationflag { get; set; }

        [JsonProperty("reference_order")]
        public string reference_order { get; set; }

        [JsonProperty("reference_order_item")]
        public string reference_order_item { get; set; }

        [JsonProperty("freight_order")]
        public string freight_order { get; set; }

        /// <summary>
        /// Key spellings mix camelCase and snake_case; each key is sent exactly as its JsonProperty
        /// spells it.
        /// </summary>
        [JsonProperty("createdbyUser")]
        public string createdbyUser { get; set; }

        [JsonProperty("last_updated_by_user")]
        public string last_updated_by_user { get; set; }

        [JsonProperty("created")]
        public string created { get; set; }

        [JsonProperty("lastUpdatedDateTime")]
        public string lastUpdatedDateTime { get; set; }

        /// <summary>
        /// Typed as object, so whatever value is assigned at runtime is serialized as its own
        /// structure, or as null.
        /// </summary>
        [JsonProperty("PTR")]
        public object PTR { get; set; }

    }
}
