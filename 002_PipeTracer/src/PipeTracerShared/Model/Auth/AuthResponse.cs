/*
 * Newtonsoft.Json shapes for a token reply using the standard OAuth 2.0 field names and for a user
 * profile reply. The profile reply nests organizations, each with applications that carry an app
 * id, a header value and a list of profile names.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model.Auth
{
    public class AuthResponse
    {
        [JsonProperty("id_token")]
        public string IdToken { get; set; }
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
        [JsonProperty("token_type")]
        public string TokenType { get; set; }
        /// <summary>
        /// Kept as a string, so the lifetime must be parsed before any arithmetic.
        /// </summary>
        [JsonProperty("expires_in")]
        public string ExpiresIn { get; set; }
    }

    public class UserProfileResponse
    {
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("organizations")]
        public System.Collections.Generic.List<Organization> Organizations { get; set; }
    }

    public class Organization
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("applications")]
        public System.Collections.Generic.List<Application> Applications { get; set; }
    }

    public class Application
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("appid")]
        public string Appid { get; set; }
        [JsonProperty("headervalue")]
        public string Headervalue { get; set; }
        [JsonProperty("appprofiles")]
        public System.Collections.Generic.List<string> Appprofiles { get; set; }
    }
}
