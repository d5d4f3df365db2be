/*
 * Company-account sign-in over the Microsoft Identity Client (MSAL): Initialize() sets up the
 * public client from the settings TENAND_ID, !ClientID and RedirectUri; OnSignInAsync() signs in
 * (silently when an account is cached, else interactively over ParentWindow, which the Android
 * activity sets) and reads the user's profile from Microsoft Graph. It gives null when the
 * sign-in fails.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using PipeTracerShared.Utilities;

namespace PipeTracer
{
    public class MicrosoftAuthService
    {
        private const string GraphProfileUrl = "https://graph.microsoft.com/v1.0/me";
        private static readonly string[] Scopes = { "User.Read" };

        public static object ParentWindow { get; set; }

        private IPublicClientApplication _application;

        public void Initialize()
        {
            try
            {
                _application = PublicClientApplicationBuilder.Create(Settings.GetString("!ClientID"))
                    .WithTenantId(Settings.GetString("TENAND_ID"))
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
                        .ExecuteAsync();
                }

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", result.AccessToken);
                    var profile = await client.GetStringAsync(GraphProfileUrl);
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
