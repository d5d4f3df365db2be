/*
 * Company-account sign-in over the Microsoft Identity Client (MSAL): Initialize() sets up the
 * public client from the settings TENAND_ID, !ClientID and RedirectUri, at the identity platform
 * WSClient.LoginUrl names; OnSignInAsync() signs in (silently when an account is cached, else
 * interactively over ParentWindow, which the Android activity sets; MSAL's Android part opens the
 * system browser from it) and reads the user's profile from Microsoft Graph (the setting GRAPH_URL,
 * else Microsoft's). It gives null when the sign-in fails.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Extensibility;
using Newtonsoft.Json;
using PipeTracerShared.Utilities;

namespace PipeTracer
{
    public class MicrosoftAuthService
    {
        private const string GRAPH_URL = "https://graph.microsoft.com/";
        private static readonly string[] Scopes = { "User.Read" };

        public static object ParentWindow { get; set; }

        private IPublicClientApplication _application;

        public void Initialize()
        {
            try
            {
                _application = PublicClientApplicationBuilder.Create(Settings.GetString("!ClientID"))
                    .WithAuthority(PipeTracerShared.Services.WSClient.LoginUrl, Settings.GetString("TENAND_ID"))
                    // Instance discovery asks Microsoft's cloud about the authority: another platform is taken as it is.
                    .WithInstanceDiscovery(PipeTracerShared.Services.WSClient.LoginUrl == PipeTracerShared.Services.WSClient.LOGIN_URL)
                    .WithRedirectUri(Settings.GetString("RedirectUri"))
                    .Build();
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(MicrosoftAuthService), ex.Message);
            }
        }

        public async Task<MicrosoftAdUser> OnSignInAsync()
        {
            if (_application == null)
            {
                return null;
            }

            try
            {
                AuthenticationResult result;
                var account = (await _application.GetAccountsAsync()).FirstOrDefault();
                try
                {
                    result = await _application.AcquireTokenSilent(Scopes, account).ExecuteAsync();
                }
                catch (MsalUiRequiredException)
                {
                    result = await _application.AcquireTokenInteractive(Scopes)
                        .WithParentActivityOrWindow(ParentWindow)
                        // The served MSAL is its .NET build: the browser step of its Android part is handed in.
                        .WithCustomWebUi(new AndroidWebUi(ParentWindow))
                        .ExecuteAsync();
                }

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", result.AccessToken);
                    string graph = Settings.GetString("GRAPH_URL");
                    var profile = await client.GetStringAsync((string.IsNullOrEmpty(graph) ? GRAPH_URL : graph) + "v1.0/me");
                    return JsonConvert.DeserializeObject<MicrosoftAdUser>(profile);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(MicrosoftAuthService), ex.Message);
                return null;
            }
        }
    }
}
