/*
 * Watches page loads in the sign-in WebView. A redirect whose URL contains session_state has its
 * code value pulled out and handed to the activity for the exchange. Any other page hides the
 * loading dialog and records IsAuthWellView as False.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Webkit;
using PipeTracerShared.Utilities;

namespace PipeTracer.Droid.Activities
{
    public class WellViewWebClient : WebViewClient
    {
        Activity _activity;

        public WellViewWebClient(Activity activity)
        {
            _activity = activity;
        }

        [Obsolete]
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            view.LoadUrl(url);
            return true;
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            if (url.Contains("session_state"))
            {
                // For example, redirect?state=s&session_state=t&code=abc is split into items,
                // code=abc is the first item containing "code", and abc is returned. With no such
                // item the value is null.
                var selectedValue = url.Replace('?', '&')
                    .Split('&')
                    .ToList()
                    .Where(item => item.Contains("code"))
                    .FirstOrDefault()
                    ?.Split('=')
                    .LastOrDefault();

                (_activity as WellViewWebActivity).ConsumeServiceAuthWithPKCE(selectedValue);
                return;
            }
            else
            {
                (_activity as WellViewWebActivity).HideLoading();
                Settings.Put("IsAuthWellView", "False");
            }



            base.OnPageStarted(view, url, favicon);

        }
    }
}
