/*
 * Shows a low-priority notification that reopens MainActivity with its title and message when
 * tapped, and cancels notifications by id. From Android 8 (API 26) on, it also creates the
 * notification channel that the notification is posted to. It is registered as the Forms
 * dependency for the notification interface and always works with the application context.
 */
using System;
using PipeTracer.Interfaces;
using Android.App;
using Android.Content;

using Android.OS;
using AndroidX.Core.App;
using Android.Graphics;

[assembly: Xamarin.Forms.Dependency(typeof(PipeTracer.Droid.NotificationHelper))]
namespace PipeTracer.Droid
{
    class NotificationHelper : INotificationManager
    {
        Context mContext;
        NotificationManager mNotificationManager;
        /// <summary>
        /// The builder is replaced on every CreateNotification call, so no settings carry over
        /// between notifications.
        /// </summary>
        NotificationCompat.Builder mBuilder;
        /// <summary>
        /// All notifications share this one channel id.
        /// </summary>
        public static string NOTIFICATION_CHANNEL_ID = "10023";

        public NotificationHelper()
        {
            this.mContext = Application.Context;
        }

        [Obsolete]
        public void CreateNotification(string title, string message, int largeIcon, int smallIcon, int notificationId = 0)
        {
            try
            {
                var intent = new Intent(this.mContext, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                // The extra is stored with the title as its key and the message as its value.
                intent.PutExtra(title, message);

                // The pending intent is one-shot and immutable, so tapping it launches
                // MainActivity once with the extras it was given.
                PendingIntent pendingIntent = PendingIntent.GetActivity(this.mContext, 0, intent, PendingIntentFlags.OneShot | PendingIntentFlags.Immutable);

                mBuilder = new NotificationCompat.Builder(this.mContext);
                mBuilder.SetSmallIcon(smallIcon);
                mBuilder.SetContentTitle(title).SetAutoCancel(true).SetContentTitle(title).SetContentText(message).SetChannelId(NOTIFICATION_CHANNEL_ID).SetPriority(NotificationCompat.PriorityLow).SetVisibility(NotificationCompat.VisibilityPublic).SetLargeIcon(BitmapFactory.DecodeResource(this.mContext.Resources, largeIcon)).SetContentIntent(pendingIntent);

                var notificationManager = this.mContext.GetSystemService(Context.NotificationService) as NotificationManager;
                // Channels exist only from API 26. The channel is created with the title as its
                // name, and creating it again with the same id keeps its importance but updates
                // the name shown in system settings.
                if ((int)Build.VERSION.SdkInt >= 26)
                {
                    NotificationImportance importance = NotificationImportance.Low;
                    NotificationChannel notificationChannel = new NotificationChannel(NOTIFICATION_CHANNEL_ID, title, importance);
                    notificationChannel.EnableLights(true);
                    notificationChannel.SetShowBadge(true);
                    notificationChannel.Importance = NotificationImportance.Low;

                    if (notificationManager != null)
                    {
                        mBuilder.SetChannelId(NOTIFICATION_CHANNEL_ID);
                        notificationManager.CreateNotificationChannel(notificationChannel);
                    }
                }

                // Posting with an id already in use replaces that notification; when no id is
                // passed, 0 is used.
                notificationManager.Notify(notificationId, mBuilder.Build());
            }
            catch (Exception ex)
            { 
                // Failures are only logged, so the caller never sees an exception and no
                // notification appears.
                Android.Util.Log.Error("NotificationHelper", ex.ToString());
            }
        }

        public void Hide(int notificationId)
        {
            // Cancels the notification posted with the same id, which is the id given to
            // CreateNotification.
            NotificationManager notifManager = (NotificationManager)this.mContext.GetSystemService(Context.NotificationService);
            notifManager.Cancel(notificationId);
        }
    }
}
