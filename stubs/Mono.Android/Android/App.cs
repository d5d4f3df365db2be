// Stand-in for Android.App: the application and activities run in this process as Android would run them
// (OnCreate, OnStart, OnResume; a started activity runs at once; results go back to the caller when it finishes),
// dialogs and notifications are written to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
    }

    public partial class Application : Context
    {
        private static Application _current;

        public Application()
        {
            _current = this;
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : this()
        {
        }

        // The running application; one is made if the host started none.
        public static Context Context => _current ?? new Application();

        public virtual void OnCreate()
        {
        }
    }

    public partial class Activity : Context
    {
        private static readonly List<Activity> _stack = new List<Activity>();
        private Activity _caller;
        private int _requestCode = -1;
        private Result _resultCode = Result.Canceled;
        private Intent _resultData;

        public Activity()
        {
        }

        public Activity(IntPtr javaReference, JniHandleOwnership transfer) : this()
        {
        }

        // The activity on top, the one the user sees.
        public static Activity Current => _stack.LastOrDefault();

        public Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed { get; private set; }
        public ScreenOrientation RequestedOrientation { get; set; }
        public Window Window { get; } = new Window();
        public IWindowManager WindowManager { get; } = new WindowManagerImpl();

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public virtual void OnBackPressed() => Finish();

        /// <summary>
        /// Back calls OnBackPressed on key down here; Android's Activity only starts tracking the
        /// key on key down and calls OnBackPressed on key up. Other keys give false.
        /// </summary>
        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back)
                return false;
            OnBackPressed();
            return true;
        }

        public void SetContentView(int layoutResID) => Window.DecorView = LayoutInflater.Inflate(this, layoutResID);

        public void SetContentView(View view) => Window.DecorView = view;

        public T FindViewById<T>(int id) where T : View => Window.DecorView?.FindViewById<T>(id);

        /// <summary>
        /// Runs the action at once on the calling thread; Android does so only when called on the
        /// UI thread and otherwise posts it there.
        /// </summary>
        public void RunOnUiThread(Action action) => action();

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            _resultCode = resultCode;
            _resultData = data;
        }

        public override void StartActivity(Intent intent) => Launch(intent, null, -1);

        public void StartActivityForResult(Intent intent, int requestCode) => Launch(intent, this, requestCode);

        // The activity goes once the callback that asked for it has returned, as on Android.
        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            MainLooper.Post(() =>
            {
                Stop();
                var caller = _caller;
                if (caller != null && _requestCode >= 0)
                    caller.OnActivityResult(_requestCode, _resultCode, _resultData);
                if (caller != null && Current == caller && !caller.IsFinishing)
                    caller.OnResume();
            });
        }

        // Runs an activity of this process as Android does, once the current callback has returned: create, start,
        // resume; the one below is paused (and goes if it keeps no history). An intent for another app (an action
        // with no class here) is written to the console.
        internal static void Launch(Intent intent, Activity caller, int requestCode)
        {
            // Outside posted work, Post runs this at once, so StartActivity returns with the new
            // activity already resumed; on Android it never has been.
            MainLooper.Post(() =>
            {
                if (intent.Component == null || !typeof(Activity).IsAssignableFrom(intent.Component))
                {
                    // Never throws, unlike Android, which opens another app's activity or throws
                    // ActivityNotFoundException; a caller awaiting a result gets Canceled with no
                    // data.
                    Console.WriteLine($"[Android] Intent {intent.Action} {intent.Data} (no activity of this app answers it)");
                    if (caller != null && requestCode >= 0)
                        caller.OnActivityResult(requestCode, Result.Canceled, null);
                    return;
                }

                var previous = Current;
                // The covered activity is paused but not stopped, unlike Android, which stops it
                // and starts it again on return; here it only gets OnResume back.
                previous?.OnPause();
                var activity = (Activity)System.Activator.CreateInstance(intent.Component);
                activity.Intent = intent;
                activity._caller = caller ?? previous;
                activity._requestCode = caller != null ? requestCode : -1;
                _stack.Add(activity);
                activity.OnCreate(null);
                if (!activity.IsFinishing)
                {
                    activity.OnStart();
                    activity.OnResume();
                }

                var attribute = previous == null ? null : (ActivityAttribute)Attribute.GetCustomAttribute(previous.GetType(), typeof(ActivityAttribute));
                if (attribute != null && attribute.NoHistory && !previous.IsFinishing)
                {
                    previous.IsFinishing = true;
                    previous.Stop();
                }
            });
        }

        // Started by the host as the launcher activity; returns the activity on top once all has run.
        public static Activity StartLauncher(Type activityType)
        {
            Launch(new Intent(Application.Context, activityType), null, -1);
            return Current;
        }

        private void Stop()
        {
            if (IsDestroyed)
                return;
            if (Current == this)
                OnPause();
            OnStop();
            OnDestroy();
            IsDestroyed = true;
            _stack.Remove(this);
        }
    }

    // The UI thread's queue: work posted while a callback runs waits until it returns.
    internal static class MainLooper
    {
        private static readonly Queue<Action> _queue = new Queue<Action>();
        private static bool _running;

        public static void Post(Action action)
        {
            lock (_queue)
            {
                _queue.Enqueue(action);
                if (_running)
                    return;
                _running = true;
            }
            while (true)
            {
                Action next;
                lock (_queue)
                {
                    if (_queue.Count == 0)
                    {
                        _running = false;
                        return;
                    }
                    next = _queue.Dequeue();
                }
                try
                {
                    next();
                }
                catch
                {
                    lock (_queue)
                    {
                        _queue.Clear();
                        _running = false;
                    }
                    throw;
                }
            }
        }
    }

    public partial class Dialog : Java.Lang.Object
    {
        private View _contentView;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public bool IsShowing { get; private set; }
        protected bool Cancelable { get; private set; } = true;

        public void SetContentView(int layoutResID) => _contentView = LayoutInflater.Inflate(Context, layoutResID);

        /// <summary>
        /// Ignored here; on Android it sets whether a touch outside the dialog cancels it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void Show()
        {
            IsShowing = true;
            Console.WriteLine($"[Android] Dialog shown: {Describe()}");
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Console.WriteLine("[Android] Dialog dismissed");
        }

        protected virtual string Describe() => GetType().Name;
    }

    public partial class AlertDialog : Dialog
    {
        private readonly List<(string Text, EventHandler<DialogClickEventArgs> Handler)> _buttons = new List<(string, EventHandler<DialogClickEventArgs>)>();
        private string _title;
        private string _message;

        protected AlertDialog(Context context) : base(context)
        {
        }

        public void SetTitle(string title) => _title = title;

        public void SetMessage(string message) => _message = message;

        /// <summary>
        /// Kept only for the console text; no click ever reaches the handler here.
        /// </summary>
        [Obsolete]
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => _buttons.Add((text, handler));

        protected override string Describe() => string.Join(" ", new[] { _title, _message }.Concat(_buttons.Select(b => $"[{b.Text}]")).Where(t => !string.IsNullOrEmpty(t)));

        public partial class Builder : Java.Lang.Object
        {
            private readonly Context _context;
            private string _title;
            private string _message;

            public Builder(Context context)
            {
                _context = context;
            }

            public Builder SetTitle(string title)
            {
                _title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                _message = message;
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(_context);
                dialog.SetTitle(_title);
                dialog.SetMessage(_message);
                return dialog;
            }
        }
    }

    [Obsolete]
    public partial class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
        }
    }

    public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    [Flags]
    public enum PendingIntentFlags { OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728, Immutable = 67108864 }

    public partial class Notification : Java.Lang.Object
    {
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public string ChannelId { get; internal set; }
        public int SmallIcon { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
    }

    public partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; set; }

        public void EnableLights(bool lights) { }

        public void SetShowBadge(bool showBadge) { }
    }

    public partial class NotificationManager : Java.Lang.Object
    {
        private readonly Dictionary<string, NotificationChannel> _channels = new Dictionary<string, NotificationChannel>();

        // The notifications on show, by id.
        public Dictionary<int, Notification> Active { get; } = new Dictionary<int, Notification>();

        public void CreateNotificationChannel(NotificationChannel channel) => _channels[channel.Id] = channel;

        /// <summary>
        /// Any channel id is taken here; from Android 8 on, a notification on a channel that was
        /// never created is not shown.
        /// </summary>
        public void Notify(int id, Notification notification)
        {
            Active[id] = notification;
            Console.WriteLine($"[Android] Notification {id}: {notification.Title} - {notification.Text}");
        }

        public void Cancel(int id)
        {
            if (Active.Remove(id))
                Console.WriteLine($"[Android] Notification {id} removed");
        }
    }

    public partial class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Intent intent)
        {
            Intent = intent;
        }

        public Intent Intent { get; }

        /// <summary>
        /// Context, request code and flags are ignored: each call makes a new PendingIntent and
        /// NoCreate never gives null, unlike Android.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);
    }
}
