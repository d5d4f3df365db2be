/*
 * Deserialises a token reply with Newtonsoft, mapping the snake_case JSON names onto these
 * properties; both expiry fields bind as ints.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Token
{
    public class TokenResponse
    {
        [JsonProperty("token_type")]
        public string Token_type { get; set; }

        [JsonProperty("expires_in")]
        public int Expires_in { get; set; }

        [JsonProperty("ext_expires_in")]
        public int Ext_expires_in { get; set; }

        [JsonProperty("access_token")]
        public string Access_token { get; set; }
    }
}
