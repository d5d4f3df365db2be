using System;
using System.Diagnostics;
using System.IO;
using System.Resources;
using Xunit;

namespace PipeTracer.Tests
{
    [Collection("App")]
    public class HostTests
    {
        readonly AppFixture _app;
        public HostTests(AppFixture app) => _app = app;

        // The host shows the started app's LogInPage, and a tap on its external-user choice reaches the page's
        // gesture command: the log-in form shows.
        [Fact]
        public void StartShowsLogInPageAndATapReachesItsCommand()
        {
            string start = _app.Show("/NavigationPage/LogInPage");
            Assert.Contains("== LogInPage ==", start);
            Assert.DoesNotContain("(Password)", start);

            string choice = new ResourceManager("PipeTracer.Globalization.LenguageResource", typeof(App).Assembly).GetString("LabelExternalUser");
            string form = _app.Do("tap " + choice);

            Assert.Contains("== LogInPage ==", form);
            Assert.Contains("(Password)", form);

            // The title bar's back arrow brings the choice back for the tests after this one.
            Assert.Contains(choice, _app.Do("tap arrorright.svg"));
        }

        // The start as the README runs it, on a phone with no network and no earlier log-in: the log-in page's view
        // model navigates from its own page while the app's start still runs, and InternetConnectionFailedPage shows;
        // "Try to connect" brings the log-in page back once the network is switched on.
        [Fact]
        public void OfflineStartShowsNoConnectionUntilTheNetworkIsOn()
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            foreach (var argument in new[] { Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"), "--data", Path.Combine(_app.DataDir, "offline-" + Guid.NewGuid().ToString("N")) })
                start.ArgumentList.Add(argument);
            start.Environment["PT_NETWORK"] = "none";
            using var host = Process.Start(start);
            host.StandardInput.Write("tap Try to connect\nnetwork on\ntap Try to connect\nquit\n");
            host.StandardInput.Close();
            var output = host.StandardOutput.ReadToEndAsync();
            if (!output.Wait(TimeSpan.FromMinutes(2)))
                host.Kill(true);

            var screens = output.Result.Split("\n> ");
            Assert.Contains("== InternetConnectionFailedPage ==", screens[0]);
            Assert.Contains("== InternetConnectionFailedPage ==", screens[1]);
            Assert.Contains("== LogInPage ==", screens[3]);
        }
    }
}