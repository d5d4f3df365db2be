/*
 * Hosts the web sign-in flow. On create it shows a loading dialog and loads an authorization URL
 * with a fresh PKCE challenge into a WebView, whose client later passes the returned authorization
 * code back here. The code and the verifier saved when the URL was built are then exchanged
 * through the shared web client. On success the connection flag is copied to the view models and
 * the activity closes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Webkit;
using AndroidX.AppCompat.App;
using PipeTracer.Droid.CustomControls;
using PipeTracer.ViewModels;
using PipeTracerShared.Utilities;

namespace PipeTracer.Droid.Activities
{
    [Activity(Label = "WellViewWebActivity")]
    public class WellViewWebActivity : AppCompatActivity
    {
        private WebView _webview;
        /// <summary>
        /// Copied into ViewModelBase.SuccessfullyConnected after a successful code exchange.
        /// </summary>
        private static bool SuccessfullyConnected = true;
        Android.App.Dialog progressDialog;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_well_view_web);
            // Message and title are both non-empty, so the titled progress dialog is used.
            ShowLoading("Please wait...", "Saving information");
            RunOnUiThread(() =>
            {
                _webview = FindViewById<WebView>(Resource.Id.web_well_view);
                _webview.Settings.JavaScriptEnabled = true;
                _webview.SetWebViewClient(new WellViewWebClient(this));

                _webview.LoadUrl(LoadWellViewUrl());

            });
        }

        private string LoadWellViewUrl()
        {
            // The verifier is saved in Settings because the later code exchange must send the same
            // value that produced this challenge.
            Settings.Code_verifier = Encryptor.GenerateCodeVerifier();
            string code_challenge = Encryptor.GenerateCodeChallenge(Settings.Code_verifier);
            string url = Settings.GetString("AuthUrl");
            url += $"?response_type=code";
            url += $"&state={Guid.NewGuid()}";
            url += $"&client_id={Settings.GetString("!ClientID")}";
            url += $"&scope={Settings.GetString("!Scope")}";
            url += $"&code_challenge={code_challenge}";
            // S256 tells the server to check the verifier against the challenge using the SHA-256
            // method that PKCE defines.
            url += $"&code_challenge_method=S256";
            url += $"&redirect_uri={Settings.GetString("RedirectUri")}";

            return url;
        }

        public void ConsumeServiceAuthWithPKCE(string code)
        {
            ShowLoading("Please wait...", "Saving information");
            RunOnUiThread(() =>
            {
            // Both callbacks close the loading dialog, but only success ends the activity, so
            // after an error the web page stays open.
            PipeTracerShared.Services.WSClient.AuthenticationWithPKCE(code, Settings.Code_verifier, (success) =>
            {
                HideLoading();
                ViewModelBase.SuccessfullyConnected = SuccessfullyConnected;
                Finish();
            },
            (error) =>
            {
                HideLoading();
            });
            });
        }

        public void Confirm(int requestId)
        {
            Finish();
        }

        public void Cancel(int requestId)
        {
        }

        public void ShowLoading(string message = "", string title = "")
        {
            if (!this.IsFinishing)
            {
                RunOnUiThread(() =>
                 {
                     // Any dialog already showing is dismissed first, so repeated calls do not
                     // stack dialogs.
                     HideLoading();
                     if (string.IsNullOrWhiteSpace(message) || string.IsNullOrWhiteSpace(title))
                         progressDialog = PipeTracer.Droid.CustomControls.CProgressDialog.Show(this);
                     else
                         progressDialog = PipeTracer.Droid.CustomControls.CProgressDialog.Show(this, title, message);
                 });
            }
        }

        public void HideLoading()
        {
            if (progressDialog == null)
                return;

            RunOnUiThread(() =>
            {
                progressDialog.Dismiss();
            });
        }

        protected bool IsShowingLoading()
        {
            if (progressDialog == null)
                return false;

            return progressDialog.IsShowing;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }
    }
}
