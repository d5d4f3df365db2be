/*
 * Shows a loading dialog in one of two styles: a titled progress dialog with a message, or a bare
 * dialog using the bubble loader layout. The dialog is returned so the caller can dismiss it, and
 * neither style closes on an outside touch.
 */
using System.Runtime;
using Android.App;
using Android.Content;
using Android.Widget;

namespace PipeTracer.Droid.CustomControls
{
    public static class CProgressDialog
    {
        public static ProgressDialog Show(Context context, string title, string message)
        {
            ProgressDialog progress = new ProgressDialog(context);
            progress.Show();
            progress.SetTitle(title);
            progress.SetMessage(message);
            progress.SetCanceledOnTouchOutside(false);

            return progress;
        }

        public static Dialog Show(Context context)
        {
            Dialog progress = new Dialog(context);
            progress.Show();
            progress.SetContentView(PipeTracer.Droid.Resource.Layout.bubble_loader_layout);
            progress.SetCanceledOnTouchOutside(false);

            return progress;
        }
    }
}
