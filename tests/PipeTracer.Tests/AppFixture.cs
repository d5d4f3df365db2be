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

        public void Dispose() => Host.Stop();
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
