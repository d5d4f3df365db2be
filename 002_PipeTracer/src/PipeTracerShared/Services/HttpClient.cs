/*
 * Sets up the shared SecureHttp client at startup. Init reads the logging URL and authentication
 * type from Settings. Only the "Anonymous" type is accepted; for it, the single lazily created
 * AnonymousHttp instance is initialised, and the outcome is reported through the success or error
 * callback as an AuthResponse. Client stays null until initialisation succeeds.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Prism;
using PipeTracerShared.Utilities;
using SecureHttpShared;
using System;
using Xamarin.Essentials;

namespace PipeTracerShared.Services
{
    public class HttpClient
    {
        /// <summary>
        /// Built by appending "log" directly to TMAP_URL, with no separator added, so the stored
        /// URL needs its own trailing slash.
        /// </summary>
        private static string _loggerUrl = "";

        private static SecureHttp _anonymousAuthenticationRequester = null;

        private readonly static object syncLock = new object();

        public static SecureHttp Client = null;

        private const string ANONYMOUS = "Anonymous";

        private static string _appName;
        private static string _appVersion;

        public static void Init(string appName, string appVersion, Action<AuthResponse> callbackSuccess, Action<AuthResponse> callbackError)
        {
            InitHttpClient(appName, appVersion, callbackSuccess, callbackError);
        }

        private static void InitHttpClient(string appName, string appVersion, Action<AuthResponse> callbackSuccess, Action<AuthResponse> callbackError)
        {
            _loggerUrl = Settings.GetString("TMAP_URL") + "log";
            _appName = appName;
            _appVersion = appVersion;
            string authType = Settings.GetString("AUTHENTICATION_TYPE");
            if (ANONYMOUS.Equals(authType))
            {
                InitAnonymous(callbackSuccess, callbackError);
            }
            else
            {
                // Any other value, including a missing one, throws synchronously from Init, and
                // neither callback runs.
                throw new Exception("Invalid authentication type in configuration file");
            }
        }

        private static void InitAnonymous(Action<AuthResponse> callbackSuccess, Action<AuthResponse> callbackError)
        {
            SecureHttp httpClient = GetSecureHttp(AuthenticationType.Anonymous);
            httpClient.Init(_loggerUrl, _appName, _appVersion, success =>
            {
                // Client is assigned before callbackSuccess runs, so the callback can already use
                // it. On the error path Client stays as it was.
                Client = httpClient;
                callbackSuccess.Invoke(new AuthResponse(success));
            },
            error =>
            {
                callbackError.Invoke(new AuthResponse(error));
            });
        }

        /// <summary>
        /// Returns the same AnonymousHttp instance on every call, created once under syncLock.
        /// </summary>
        public static SecureHttp GetSecureHttp(AuthenticationType authenticationType)
        {
            lock (syncLock)
            {
                if (_anonymousAuthenticationRequester == null)
                {
                    _anonymousAuthenticationRequester = new AnonymousHttp();
                }
                return _anonymousAuthenticationRequester;
            }
        }
    }

    /// <summary>
    /// Wraps an InitResponse together with a MustLogin flag. The one-argument constructor sets the
    /// flag to false.
    /// </summary>
    public class AuthResponse
    {
        private AuthResponse()
        {

        }
        public AuthResponse(InitResponse response)
        {
            _response = response;
            _mustLogin = false;
        }

        public AuthResponse(InitResponse response, bool mustLogin)
        {
            _response = response;
            _mustLogin = mustLogin;
        }

        private InitResponse _response;
        public InitResponse Response { get { return _response; } }

        private bool _mustLogin;
        public bool MustLogin { get { return _mustLogin; } }
    }
}
