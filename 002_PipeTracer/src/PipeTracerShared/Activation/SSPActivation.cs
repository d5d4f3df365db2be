/*
 * Self-service-portal activation: the device (by id) is registered with the portal, which
 * approves it for a group until an expiration date. The portal is asked on each check; its
 * answer (the registration) is kept in settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PipeTracerShared.Exceptions;
using PipeTracerShared.Services;
using PipeTracerShared.Services.Responses.SelfServicePortal;
using PipeTracerShared.Utilities;
using Plugin.DeviceInfo;

namespace PipeTracerShared.Activation
{
    /// <summary>
    /// Each activation check goes to the portal through UpdateUser. The stored records are read
    /// back only for the days left and the status.
    /// </summary>
    public class SSPActivation : IAppActivation
    {
        const string REGISTRATION_KEY = "SSP_REGISTRATION";
        const string PENDING_REGISTRATION_KEY = "SSP_PENDING_REGISTRATION";
        const string STATUS_APPROVED = "Approved";

        /// <summary>
        /// A single client is shared by every portal call.
        /// </summary>
        static readonly System.Net.Http.HttpClient _http = new System.Net.Http.HttpClient();

        /// <summary>
        /// The method name is appended directly to this base, for example base + "UpdateUser", so
        /// the configured URL must already end where a method name can follow.
        /// </summary>
        static string PortalUrl
        {
            get
            {
                string url = Settings.GetString("OUTSYSTEM_URL");
                return string.IsNullOrEmpty(url) ? WSClient.OUTSYSTEM_URL : url;
            }
        }

        /// <summary>
        /// Uses the stored approved registration, not a portal call. It gives 0 when there is none,
        /// and counts whole days from today's date, so an expiry ten days ahead gives 10 and a past
        /// one gives a negative number.
        /// </summary>
        public int GetDaysToExpire()
        {
            var registration = GetCurrentRegistrationInfo();
            return registration == null ? 0 : (ExpirationDate(registration) - DateTime.Now.Date).Days;
        }

        /// <summary>
        /// Any failure, whether network, portal error or an unreadable reply, counts as not
        /// activated. Otherwise the status must be Approved in any letter case and the expiry must
        /// still lie ahead.
        /// </summary>
        public bool IsActivated(string deviceId)
        {
            try
            {
                var registration = UpdateUser(deviceId);
                return STATUS_APPROVED.Equals(registration.Status, StringComparison.OrdinalIgnoreCase)
                    && ExpirationDate(registration) > DateTime.Now;
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(SSPActivation), ex.Message);
                return false;
            }
        }

        public void ResetActivation()
        {
            Settings.Put(REGISTRATION_KEY, string.Empty);
            Settings.Put(PENDING_REGISTRATION_KEY, string.Empty);
        }

        /// <summary>
        /// The blocking Call runs on the thread pool. The pending record is built from the reply's
        /// group data, and its Status is not set here.
        /// </summary>
        public static async Task CreateUser(string email, string company, string group, string name, string deviceId)
        {
            var user = new SSPUser { UserName = name, Company = company, GroupId = group, Email = email, Imei = deviceId };
            string reply = await Task.Run(() => Call("CreateUser", JsonConvert.SerializeObject(user)));
            var created = JsonConvert.DeserializeObject<SSPCreateUserResponse>(reply);
            var pending = new SSPUpdateUserResponse { Imei = deviceId, Email = email, GroupId = created.GroupId, GroupName = created.GroupName, Administrators = created.Administrators };
            Settings.Put(PENDING_REGISTRATION_KEY, JsonConvert.SerializeObject(pending));
        }

        public static void UpdateUser()
        {
            // Uses the device id from CrossDeviceInfo rather than a passed one.
            UpdateUser(CrossDeviceInfo.Current.Id);
        }

        public static string GetStatus()
        {
            return GetPendingRegistrationInfo()?.Status ?? string.Empty;
        }

        public static SSPUpdateUserResponse GetPendingRegistrationInfo()
        {
            return Read(PENDING_REGISTRATION_KEY);
        }

        public static SSPUpdateUserResponse GetCurrentRegistrationInfo()
        {
            return Read(REGISTRATION_KEY);
        }

        static SSPUpdateUserResponse UpdateUser(string deviceId)
        {
            // Only the device id is sent. The reply identifies the registration.
            string reply = Call("UpdateUser", JsonConvert.SerializeObject(new SSPUser { Imei = deviceId }));
            var registration = JsonConvert.DeserializeObject<SSPUpdateUserResponse>(reply);
            string json = JsonConvert.SerializeObject(registration);
            // The pending record always takes the latest reply. The current registration is kept
            // only while it is Approved and is cleared otherwise, so GetDaysToExpire falls to 0
            // after a non-approved answer.
            Settings.Put(PENDING_REGISTRATION_KEY, json);
            Settings.Put(REGISTRATION_KEY, STATUS_APPROVED.Equals(registration.Status, StringComparison.OrdinalIgnoreCase) ? json : string.Empty);
            return registration;
        }

        // Posts to the portal; a reply with Result ERROR becomes the exception its description names.
        static string Call(string method, string json)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, PortalUrl + method)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };
            // The credentials are joined as user:password and passed through Encryptor.EncodeTo64
            // for the Basic scheme.
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                Encryptor.EncodeTo64($"{WSClient.OUTSYSTEM_USER}:{WSClient.OUTSYSTEM_PASSWORD}"));

            // Send is synchronous and blocks the calling thread until the reply arrives. The
            // response is disposed when the block ends.
            using (var response = _http.Send(request))
            {
                string reply = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                // Only a reply that begins with "{" is parsed. Anything else, such as an empty
                // body, skips the error check and is judged by its HTTP status alone.
                JObject result = reply.TrimStart().StartsWith("{") ? JObject.Parse(reply) : null;
                string description = result?.Value<string>(SSPResponseConstants.DESCRIPTION_KEY);
                // The body's error result is checked before the HTTP status, so a portal error on
                // a failing status still becomes the named exception.
                if (SSPResponseConstants.REPONSE_ERROR.Equals(result?.Value<string>(SSPResponseConstants.RESULT_KEY)))
                {
                    // The two known descriptions map to their own exception types. Any other error
                    // description becomes a plain Exception.
                    if (SSPResponseConstants.ERROR_MESSAGE_1.Equals(description))
                        throw new SSPUserDoesNotExistException(description);
                    if (SSPResponseConstants.ERROR_MESSAGE_2.Equals(description))
                        throw new SSPUserAlreadyExistInTheGroup(description);
                    throw new Exception(description);
                }
                // A failure status without an error body gives a message such as "404 Not Found".
                if (!response.IsSuccessStatusCode)
                    throw new Exception($"{(int)response.StatusCode} {response.ReasonPhrase}");
                return reply;
            }
        }

        static SSPUpdateUserResponse Read(string key)
        {
            string json = Settings.GetString(key);
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<SSPUpdateUserResponse>(json);
        }

        static DateTime ExpirationDate(SSPUpdateUserResponse registration)
        {
            // The date is read with the invariant culture. An unreadable or missing date becomes
            // DateTime.MinValue, which makes IsActivated false and GetDaysToExpire strongly
            // negative.
            return DateTime.TryParse(registration.ExpirationDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : DateTime.MinValue;
        }
    }
}
