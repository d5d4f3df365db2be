// Android's system browser, as a sign-in's activity (MSAL's AuthenticationActivity) opens it, and the phone's store of
// trusted certificates.
// The browser shows each page it is sent to as a dialog (the page's title and text, its entry and its button), sends
// what the user types as the page's form does, and follows redirects; the first redirect that leaves the web for an
// app's address (the sign-in's redirect URI) ends it, and the activity hands that address to the app. Cancel or back
// leaves it with none.
// `certificate FILE|URL` installs a CA certificate, as Android's Settings > Security > Install a certificate does: it
// is kept with the phone's data (the user's trust store under the data folder), and the phone trusts the servers it
// signs from then on (the stand-in identity platform's https address).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FormsApplication = Xamarin.Forms.Application;

namespace AndroidHost
{
    public partial class Host
    {
        private static readonly HttpClient Web = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

        static Host()
        {
            AuthenticationActivity.SystemBrowser = (url, done) => Task.Run(async () => done(await Browse(url)));
        }

        private static async Task<string> Browse(string url)
        {
            try
            {
                var address = new Uri(url);
                HttpContent form = null;
                while (true)
                {
                    var response = form == null ? await Web.GetAsync(address) : await Web.PostAsync(address, form);
                    form = null;
                    if (response.Headers.Location != null)
                    {
                        address = new Uri(address, response.Headers.Location);
                        if (address.Scheme != Uri.UriSchemeHttp && address.Scheme != Uri.UriSchemeHttps)
                            return address.AbsoluteUri;
                        continue;
                    }
                    string page = await response.Content.ReadAsStringAsync();
                    var fields = await ShowPage(page);
                    if (fields == null)
                        return null;
                    string action = Regex.Match(page, "<form\\b[^>]*\\baction=\"([^\"]*)\"").Groups[1].Value;
                    address = action.Length > 0 ? new Uri(address, WebUtility.HtmlDecode(action)) : address;
                    form = new FormUrlEncodedContent(fields);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("[browser] " + e.Message);
                return null;
            }
        }

        // The page as a dialog; gives the form's fields with the user's answer, or null when the user leaves the page.
        private static async Task<Dictionary<string, string>> ShowPage(string html)
        {
            static string Text(string s) => WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]+>", " ")).Trim();
            var fields = new Dictionary<string, string>();
            string entry = null, placeholder = null;
            foreach (Match input in Regex.Matches(html, "<input\\b[^>]*>"))
            {
                var attributes = Regex.Matches(input.Value, "([\\w-]+)=\"([^\"]*)\"").ToDictionary(a => a.Groups[1].Value, a => WebUtility.HtmlDecode(a.Groups[2].Value));
                string name = attributes.GetValueOrDefault("name");
                if (name == null)
                    continue;
                if (attributes.GetValueOrDefault("type") == "hidden")
                    fields[name] = attributes.GetValueOrDefault("value") ?? "";
                else if (entry == null)
                    (entry, placeholder) = (name, attributes.GetValueOrDefault("placeholder"));
            }
            string title = Text(Regex.Match(html, "<title>(.*?)</title>", RegexOptions.Singleline).Groups[1].Value);
            var paragraphs = Regex.Matches(html, "<p>(.*?)</p>", RegexOptions.Singleline).Select(p => Text(p.Groups[1].Value)).ToList();
            string message = paragraphs.Count > 0 ? string.Join(Environment.NewLine + "  ", paragraphs) : Text(Regex.Replace(html, "<title>.*?</title>", ""));
            var shown = FormsApplication.Current.MainPage;
            if (entry == null)
            {
                var alert = new AlertArguments(title, message, null, "Back");
                MessagingCenter.Send(shown, Page.AlertSignalName, alert);
                await alert.Result.Task;
                return null;
            }
            string button = Text(Regex.Match(html, "<button\\b[^>]*>(.*?)</button>", RegexOptions.Singleline).Groups[1].Value);
            var prompt = new PromptArguments(title, message, button.Length > 0 ? button : "Go", "Cancel", placeholder);
            MessagingCenter.Send(shown, Page.PromptSignalName, prompt);
            string answer = await prompt.Result.Task;
            if (answer == null)
                return null;
            fields[entry] = answer;
            return fields;
        }

        private static string Certificate(string source)
        {
            X509Certificate2 certificate;
            try
            {
                bool web = source.StartsWith("http://") || source.StartsWith("https://");
                certificate = X509CertificateLoader.LoadCertificate(web ? Web.GetByteArrayAsync(source).Result : File.ReadAllBytes(source));
            }
            catch (Exception e)
            {
                return $"no certificate at {source}: {e.GetBaseException().Message}";
            }
            using (var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
            }
            return "certificate installed: " + certificate.Subject;
        }
    }
}
