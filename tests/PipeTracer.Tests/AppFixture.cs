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
            // As the host's program runs them: on a thread with no synchronization context, so what the app leaves
            // running (a dialog's await) is not the test's to wait for.
            foreach (var line in lines)
                screen = System.Threading.Tasks.Task.Run(() => Host.Execute(line)).GetAwaiter().GetResult();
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
            System.Threading.Tasks.Task.Run(() => Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => await navigation.NavigateAsync(uri))).Wait();
            return Do("");
        }

        // A port of this machine that nothing listens on.
        public static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static bool WaitUntil(Func<bool> done, int seconds = 15)
        {
            for (int i = 0; i < seconds * 4 && !done(); i++)
                System.Threading.Thread.Sleep(250);
            return done();
        }

        // What this process prints from ListenToConsole on: the device stand-ins print what they receive, and e-mail,
        // share and the launcher what the app hands them.
        class Tee : TextWriter
        {
            readonly TextWriter _inner;
            readonly System.Text.StringBuilder _text = new System.Text.StringBuilder();
            public Tee(TextWriter inner) { _inner = inner; }
            public override System.Text.Encoding Encoding => _inner.Encoding;
            public override void Write(char value) { lock (_text) _text.Append(value); _inner.Write(value); }
            public override void Write(string value) { lock (_text) _text.Append(value); _inner.Write(value); }
            public override void WriteLine(string value) { Write(value + Environment.NewLine); }
            public string Text { get { lock (_text) return _text.ToString(); } }
            public void Clear() { lock (_text) _text.Clear(); }
        }

        static Tee console;

        // Listens to the console from now on (a test run may have put its own writer in place).
        public static void ListenToConsole()
        {
            if (Console.Out != console)
                Console.SetOut(console = new Tee(Console.Out));
            console.Clear();
        }

        public static string ConsoleText() => console.Text;

        // A text of the app's language resource, in the language the app shows.
        public static string T(string key)
        {
            var type = typeof(App).Assembly.GetType("PipeTracer.Globalization.LenguageResource");
            var culture = (System.Globalization.CultureInfo)type.GetProperty("Culture", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            return new System.Resources.ResourceManager(type).GetString(key, culture);
        }

        static string homeEmail;
        public const string HomePassword = "Home-Secret-1";

        // An external user's account, made on the sign-in stand-in and kept pending with its e-mail unverified on the cloud
        // stand-in, as a registration leaves it, then approved with README's command; group is the group the portal
        // assigns. Gives its e-mail.
        public string NewAccount(string password, string group = "")
        {
            UseCloud();
            string email = "user" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            var link = new Firebase.Auth.FirebaseAuthProvider(new Firebase.Auth.FirebaseConfig(PipeTracerShared.Utilities.Settings.GetString("FIREBASE_API_KEY")))
                .CreateUserWithEmailAndPasswordAsync(email, password).Result;
            Portal(Newtonsoft.Json.JsonConvert.SerializeObject(new PipeTracerShared.Model.FirebaseUserDetails("Ann Example", "EXAMPLE CO", email, "Spain", "PENDING", "Yard", group, group, "", "", "", "", "", "", "FALSE")
            {
                FirebaseUserUID = link.User.LocalId,
                FirebaseUserID = email
            }));
            Portal("{\"EMAIL\":\"" + email + "\",\"STATUS\":\"APPROVED\",\"VALID_EMAIL\":\"TRUE\"}");
            return email;
        }

        // The company's portal changes a user on the cloud stand-in, as the README's approval command does.
        public void Portal(string user)
        {
            using (var http = new System.Net.Http.HttpClient())
                http.PostAsync(UseCloud() + "/Aggregator/UpdateUsers", new System.Net.Http.StringContent(user)).Result.EnsureSuccessStatusCode();
        }

        // The app started anew at its first page (LogInPage, as App.OnInitialized shows it), the network on, the
        // external user's e-mail and password typed and Log In tapped. Gives the screen.
        public string LogIn(string email, string password)
        {
            UseCloud();
            // The user closes what is still open (a dialog, a popup) and the app starts anew: here a navigation in this
            // process to the first page, as App.OnInitialized makes it, so the page left gets OnNavigatedFrom as any
            // page a user leaves, and lets go of the reader's keys.
            for (int i = 0; i < 5 && (Host.Screen().Contains("-- popup") || Host.Screen().Contains("-- dialog")); i++)
                Do("back");
            Do("network on");
            Show("myapp:///NavigationPage/LogInPage");
            WaitFor(T("LabelExternalUser"), 15);
            return Do("tap " + T("LabelExternalUser"), "type Email " + email, "type Password " + password, "tap Log In");
        }

        // HomePage as a user reaches it: the log-in above, the terms and the introduction passed where they show. The
        // account is made once (NewAccount), unless another approved account is given. Gives the screen.
        public string Home(string email = null, string password = HomePassword)
        {
            string screen = LogIn(email ?? (homeEmail ??= NewAccount(HomePassword)), password);
            var until = DateTime.Now.AddSeconds(60);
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

        // Another phone: the host started in its own process on a new data folder, as the README runs it, with
        // environment (e.g. PT_NETWORK=none) and its settings pointed at this fixture's stand-ins, as the README's --set
        // lines do (the sign-in stand-in's accounts are this fixture's). It runs the commands, then quits. Gives the
        // screen after the start and after each command.
        public string[] NewPhone(IEnumerable<string> commands, params (string Name, string Value)[] environment)
        {
            UseCloud();
            var start = new System.Diagnostics.ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            foreach (var argument in new[] { Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"), "--data", Path.Combine(DataDir, "phone-" + Guid.NewGuid().ToString("N")) })
                start.ArgumentList.Add(argument);
            foreach (var setting in cloudSettings)
            {
                start.ArgumentList.Add("--set");
                start.ArgumentList.Add(setting.Key + "=" + setting.Value);
            }
            start.Environment["PT_FIREBASE_FOLDER"] = Firebase.StandInStorage.Folder;
            foreach (var (name, value) in environment)
                start.Environment[name] = value;
            using var host = System.Diagnostics.Process.Start(start);
            var output = host.StandardOutput.ReadToEndAsync();
            foreach (var command in commands)
                host.StandardInput.WriteLine(command);
            host.StandardInput.WriteLine("quit");
            host.StandardInput.Close();
            if (!output.Wait(TimeSpan.FromMinutes(2)))
                host.Kill(true);
            return output.Result.Split("\n> ");
        }

        public void Dispose() => Host.Stop();

        static string cloudUrl, identityUrl;
        static Dictionary<string, string> cloudSettings;

        // The cloud stand-in's data folder: what it keeps, and the master data it reads on each request.
        public static string CloudData { get; private set; }

        // The cloud stand-in (stubs/CloudServer) started once in this process, as the README starts it, on free ports;
        // the app's settings point at it as the README's --set lines do, and the phone has installed its certificate
        // (the README's `certificate` command). Gives its http address.
        public string UseCloud()
        {
            if (cloudUrl == null)
            {
                string url = "http://127.0.0.1:" + FreePort(), identity = "https://127.0.0.1:" + FreePort();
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
            cloudSettings = new Dictionary<string, string>
            {
                { "URL_BASE_CYVAREL", cloudUrl }, { "URL_BASE_TDP", cloudUrl }, { "URL_BASE_ZENNOZA", cloudUrl + "/" },
                { "F5_SERVICE_BASE_URL", cloudUrl + "/" }, { "IWC_SERVICE_URL", cloudUrl + "/" }, { "TMAP_URL", cloudUrl + "/" },
                { "!FILE_SERVER_URL", cloudUrl + "/files/" }, { "!DB_FILE_URL", cloudUrl + "/db/ProductAttribute2.zip" },
                { "AuthUrl", cloudUrl + "/oauth/authorize" }, { "URL_BASE_WELLVIEW", cloudUrl + "/wellview" }, { "AccessTokenUrl", cloudUrl + "/oauth/token" }, { "OUTSYSTEM_URL", cloudUrl + "/ssp/" },
                { "LOGIN_URL", identityUrl + "/" }, { "GRAPH_URL", identityUrl + "/" }, { "TENAND_ID", "company" },
                { "!ClientID", "11111111-2222-3333-4444-555555555555" }, { "RedirectUri", "msal11111111-2222-3333-4444-555555555555://auth" },
                { "QUADEBEX_USER_PASSWORD", "Company-Secret-1" },
            };
            foreach (var setting in cloudSettings)
                PipeTracerShared.Utilities.Settings.Put(setting.Key, setting.Value);
            return cloudUrl;
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
