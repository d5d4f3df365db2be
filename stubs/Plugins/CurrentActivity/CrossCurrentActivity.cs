// Stand-in for Plugin.CurrentActivity: holds the activity the head gives it and the application context
// taken from that activity.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        Context AppContext { get; }
        void Init(Activity activity, Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> current = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => current.Value;
    }

    internal class CurrentActivityImplementation : ICurrentActivity
    {
        public Activity Activity { get; set; }

        public Context AppContext => Activity?.ApplicationContext;

        public void Init(Activity activity, Bundle bundle)
        {
            Activity = activity;
        }
    }
}
