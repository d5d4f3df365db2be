// Stand-in for the Android Firebase.Analytics: the events, the user id and the user properties are written to
// the console instead of being sent to the analytics service.
using System;
using System.Linq;
using Android.Content;
using Android.OS;

namespace Firebase.Analytics
{
    public class FirebaseAnalytics
    {
        static FirebaseAnalytics instance;

        public static FirebaseAnalytics GetInstance(Context context)
        {
            return instance ??= new FirebaseAnalytics();
        }

        public void SetUserId(string id)
        {
            Console.WriteLine($"[analytics] user id: {id}");
        }

        public void SetUserProperty(string name, string value)
        {
            Console.WriteLine($"[analytics] user property {name} = {value}");
        }

        public void LogEvent(string name, Bundle parameters)
        {
            var values = parameters == null ? string.Empty : " {" + string.Join(", ", parameters.KeySet().Select(k => k + "=" + parameters.GetString(k))) + "}";
            Console.WriteLine($"[analytics] event {name}{values}");
        }
    }
}
