using System;
using System.Collections.Generic;
using System.IO;
using AndroidHost;
using Xunit;

// The app and its singletons (DbAdapter, Settings, Application.Current) are one per process, as on a phone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PipeTracer.Tests
{
    // The app started once, as Android starts it, through the host the README runs (stubs/AndroidHost).
    public class AppFixture : IDisposable
    {
        public Host Host { get; }
        public string DataDir { get; }
        // What the phone showed right after the start, before any test touched the app.
        public string StartScreen { get; }

        public AppFixture()
        {
            DataDir = Path.Combine(Path.GetTempPath(), "pt-app-" + Guid.NewGuid().ToString("N"));
            Host = new Host(DataDir, new Dictionary<string, string> { { "AUTHENTICATION_TYPE", "Anonymous" } });
            Host.Start();
            StartScreen = Host.Screen();
        }

        public App App => (App)Xamarin.Forms.Application.Current;

        // Runs one host command (tap, type, pick, key, volume, back) and returns the screen after it.
        public string Do(params string[] lines)
        {
            string screen = null;
            foreach (var line in lines)
                screen = Host.Execute(line);
            return screen ?? Host.Screen();
        }

        // Waits, up to the given seconds, until the screen shows the text; returns the last screen read.
        public string WaitFor(string text, int seconds)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            string screen = Host.Screen();
            while (!screen.Contains(text) && DateTime.Now < until)
            {
                System.Threading.Thread.Sleep(250);
                screen = Do("");
            }
            return screen;
        }

        // Shows a page by the app's own navigation, as its view models navigate, and returns the screen.
        public string Show(string uri)
        {
            var navigation = (Prism.Navigation.INavigationService)App.Container.Resolve(typeof(Prism.Navigation.INavigationService));
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => await navigation.NavigateAsync(uri));
            return Do("");
        }

        // A text of the app's language resource, in the language the app shows.
        public static string T(string key)
        {
            var type = typeof(App).Assembly.GetType("PipeTracer.Globalization.LenguageResource");
            var culture = (System.Globalization.CultureInfo)type.GetProperty("Culture", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            return new System.Resources.ResourceManager(type).GetString(key, culture);
        }

        static string homeEmail;
        public const string HomePassword = "Home-Secret-1";

        // HomePage as a user reaches it: the app started anew at its first page (LogInPage, as App.OnInitialized shows
        // it), the network on, an approved external user's e-mail and password typed, the terms and the introduction
        // passed where they show. The account is made once, on the sign-in stand-in, and approved on the cloud
        // stand-in, as the company's portal makes and approves one (README). Gives the screen.
        public string Home()
        {
            string cloud = UseCloud();
            if (homeEmail == null)
            {
                string email = "home" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
                var link = new Firebase.Auth.FirebaseAuthProvider(new Firebase.Auth.FirebaseConfig(PipeTracerShared.Utilities.Settings.GetString("FIREBASE_API_KEY")))
                    .CreateUserWithEmailAndPasswordAsync(email, HomePassword).Result;
                string user = Newtonsoft.Json.JsonConvert.SerializeObject(new PipeTracerShared.Model.FirebaseUserDetails("Ann Example", "EXAMPLE CO", email, "Spain", "APPROVED", "Yard", "", "", "", "", "", "", "", "", "TRUE")
                {
                    FirebaseUserUID = link.User.LocalId,
                    FirebaseUserID = email
                });
                using (var http = new System.Net.Http.HttpClient())
                    http.PostAsync(cloud + "/Aggregator/UpdateUsers", new System.Net.Http.StringContent(user)).Result.EnsureSuccessStatusCode();
                homeEmail = email;
            }
            // The user closes what is still open (a dialog, a popup) and the app starts anew: here a navigation in this
            // process to the first page, as App.OnInitialized makes it, so the page left gets OnNavigatedFrom as any
            // page a user leaves, and lets go of the reader's keys.
            for (int i = 0; i < 5 && (Host.Screen().Contains("-- popup") || Host.Screen().Contains("-- dialog")); i++)
                Do("back");
            Do("network on");
            Show("myapp:///NavigationPage/LogInPage");
            WaitFor(T("LabelExternalUser"), 15);
            Do("tap " + T("LabelExternalUser"), "type Email " + homeEmail, "type Password " + HomePassword, "tap Log In");
            var until = DateTime.Now.AddSeconds(60);
            string screen = Do("");
            while (DateTime.Now < until)
            {
                if (screen.Contains("-- popup TermsAndConditionsPage"))
                    screen = Do("tap [ ]", "tap Terms and Conditions");
                else if (screen.Contains("== IntroductionPage =="))
                    screen = Do("tap Skip");
                else if (screen.Contains("== HomePage ==") && !screen.Contains("-- popup") && !screen.Contains("-- dialog"))
                    return screen;
                else
                {
                    System.Threading.Thread.Sleep(250);
                    screen = Do("");
                }
            }
            Assert.Fail("The log-in did not reach HomePage:\n" + screen);
            return screen;
        }

        public void Dispose() => Host.Stop();

        static string cloudUrl, identityUrl;

        // The cloud stand-in's data folder: what it keeps, and the master data it reads on each request.
        public static string CloudData { get; private set; }

        // The cloud stand-in (stubs/CloudServer) started once in this process, as the README starts it, on free ports;
        // the app's settings point at it as the README's --set lines do, and the phone has installed its certificate
        // (the README's `certificate` command). Gives its http address.
        public string UseCloud()
        {
            if (cloudUrl == null)
            {
                string Free()
                {
                    var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                    listener.Start();
                    int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
                    listener.Stop();
                    return "127.0.0.1:" + port;
                }
                string url = "http://" + Free(), identity = "https://" + Free();
                CloudData = Path.Combine(Path.GetTempPath(), "pt-cloud-" + Guid.NewGuid().ToString("N"));
                new System.Threading.Thread(() => CloudServer.Program.Main(new[] { "--urls", url, "--identity", identity, "--data", CloudData })) { IsBackground = true }.Start();
                using (var http = new System.Net.Http.HttpClient())
                    for (int i = 0; i < 100; i++)
                    {
                        try { http.GetAsync(url + "/identity.crt").Wait(); break; }
                        catch { System.Threading.Thread.Sleep(100); }
                    }
                Assert.StartsWith("certificate installed", Do("certificate " + url + "/identity.crt"));
                (cloudUrl, identityUrl) = (url, identity);
            }
            var settings = new Dictionary<string, string>
            {
                { "URL_BASE_CYVAREL", cloudUrl }, { "URL_BASE_TDP", cloudUrl }, { "URL_BASE_ZENNOZA", cloudUrl + "/" },
                { "F5_SERVICE_BASE_URL", cloudUrl + "/" }, { "IWC_SERVICE_URL", cloudUrl + "/" }, { "TMAP_URL", cloudUrl + "/" },
                { "!FILE_SERVER_URL", cloudUrl + "/files/" }, { "!DB_FILE_URL", cloudUrl + "/db/ProductAttribute2.zip" },
                { "AuthUrl", cloudUrl + "/oauth/authorize" }, { "URL_BASE_WELLVIEW", cloudUrl + "/wellview" }, { "AccessTokenUrl", cloudUrl + "/oauth/token" }, { "OUTSYSTEM_URL", cloudUrl + "/ssp/" },
                { "LOGIN_URL", identityUrl + "/" }, { "GRAPH_URL", identityUrl + "/" }, { "TENAND_ID", "company" },
                { "!ClientID", "11111111-2222-3333-4444-555555555555" }, { "RedirectUri", "msal11111111-2222-3333-4444-555555555555://auth" },
                { "QUADEBEX_USER_PASSWORD", "Company-Secret-1" },
            };
            foreach (var setting in settings)
                PipeTracerShared.Utilities.Settings.Put(setting.Key, setting.Value);
            return cloudUrl;
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
