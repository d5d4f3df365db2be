/*
 * Bridges the advanced settings page's view model to native Android: while the page is attached,
 * the model's OpenWellView event starts the web sign-in activity from the main activity.
 */
using System;
using Android.Content;
using Android.Graphics;
using PipeTracer.ViewModels;
using PipeTracer.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(AdvanceSettingsPage), typeof(PipeTracer.Droid.CustomRenders.AdvanceSettingsPageRender))]
namespace PipeTracer.Droid.CustomRenders
{
    public class AdvanceSettingsPageRender : PageRenderer
    {
        public AdvanceSettingsPageRender(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);
            // The handler is removed from the old page's model before it is added to the new one,
            // so a reused renderer does not fire twice and the old model does not keep this
            // renderer alive.
            if (e.OldElement is AdvanceSettingsPage oldPage)
            {
                ViewModelBase oldModel = oldPage.BindingContext as ViewModelBase;
                oldModel.OpenWellView -= OpenWellView;
            }

            if (e.NewElement is AdvanceSettingsPage page)
            {
                ViewModelBase model = page.BindingContext as ViewModelBase;
                model.OpenWellView += OpenWellView;
            }
        }

        void OpenWellView(object sender, EventArgs e)
        {
            AdvanceSettingsPage page = Element as AdvanceSettingsPage;
            ViewModelBase model = page.BindingContext as ViewModelBase;
            MainActivity activity = MainActivity.Instance;
            Intent webActivity = new Intent();
            webActivity = new Intent(activity, typeof(Activities.WellViewWebActivity));
            activity.StartActivity(webActivity);
        }
    }
}
