// Stand-in for the AndroidX support classes the app uses: AppCompatActivity, permission checks (every permission is
// granted), NotificationCompat, LocalBroadcastManager (delivers in this process).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : Activity
    {
    }
}

namespace AndroidX.Core.Content
{
    public static partial class ContextCompat
    {
        /// <summary>
        /// Every permission reads as granted, whereas Android gives Denied for a runtime permission
        /// the user has not yet granted.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Granted;
    }
}

namespace AndroidX.Core.App
{
    public static partial class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            // Calls back at once, before returning, with every permission granted and no prompt;
            // Android shows a dialog and calls back later.
            activity?.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray());
        }
    }

    public partial class NotificationCompat
    {
        public const int PriorityLow = -1;
        public const int PriorityDefault = 0;
        public const int VisibilityPublic = 1;

        public partial class Builder : Java.Lang.Object
        {
            private readonly Notification _notification = new Notification();

            [Obsolete]
            public Builder(Context context)
            {
            }

            public Builder(Context context, string channelId)
            {
                _notification.ChannelId = channelId;
            }

            public Builder SetSmallIcon(int icon) { _notification.SmallIcon = icon; return this; }
            public Builder SetContentTitle(string title) { _notification.Title = title; return this; }
            public Builder SetContentText(string text) { _notification.Text = text; return this; }
            public Builder SetAutoCancel(bool autoCancel) => this;
            public Builder SetChannelId(string channelId) { _notification.ChannelId = channelId; return this; }
            public Builder SetPriority(int priority) => this;
            public Builder SetVisibility(int visibility) => this;
            public Builder SetLargeIcon(Bitmap icon) => this;
            public Builder SetContentIntent(PendingIntent intent) { _notification.ContentIntent = intent; return this; }
            public Notification Build() => _notification;
        }
    }
}

namespace AndroidX.LocalBroadcastManager.Content
{
    public partial class LocalBroadcastManager : Java.Lang.Object
    {
        private static readonly LocalBroadcastManager _instance = new LocalBroadcastManager();
        private readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();
        private Context _context;

        public static LocalBroadcastManager GetInstance(Context context)
        {
            _instance._context = context?.ApplicationContext ?? context;
            return _instance;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (_receivers)
                _receivers.Add((receiver, filter));
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (_receivers)
                _receivers.RemoveAll(r => r.Receiver == receiver);
        }

        /// <summary>
        /// Receivers run on the calling thread before this returns; Android's LocalBroadcastManager
        /// posts the delivery to the main thread.
        /// </summary>
        public bool SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> targets;
            lock (_receivers)
                targets = _receivers.Where(r => r.Filter.Matches(intent)).Select(r => r.Receiver).ToList();
            foreach (var receiver in targets)
                receiver.OnReceive(_context, intent);
            return targets.Count > 0;
        }
    }
}
