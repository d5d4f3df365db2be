/*
 * Sends analytics events to Firebase and tags each call with the device id as the user id. Events
 * logged with parameters also carry the saved registration's email and group as user properties,
 * plus the signed-in user's profile fields in the event bundle, followed by the caller's own
 * values. Names and values pass through one formatter that lowercases them and replaces spaces
 * with underscores.
 */
using System.Collections.Generic;
using Android.OS;
using Firebase.Analytics;
using Plugin.CurrentActivity;
using Plugin.DeviceInfo;
using PipeTracerShared.Activation;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Model;

[assembly: Xamarin.Forms.Dependency(typeof(PipeTracer.Droid.Api.FirebaseAndroidLogger))]
namespace PipeTracer.Droid.Api
{ 
    public class FirebaseAndroidLogger : IAnalyticsService
    {
        public void LogEvent(string eventId)
        {
            LogEvent(eventId, null);
        }

        public void LogEvent(string eventId, string paramName, string value)
        {
            LogEvent(eventId, new Dictionary<string, string>()
            {
                { paramName, value }
            });
        }

        public void LogEvent(string eventId, IDictionary<string, string> parameters)
        {
            Bundle bundle = new Bundle();
            FirebaseAnalytics firebaseAnalytics = FirebaseAnalytics.GetInstance(CrossCurrentActivity.Current.AppContext);
            firebaseAnalytics.SetUserId(CrossDeviceInfo.Current.Id);
            if (parameters == null)
            {
                // With no parameters the event is sent bare: there is no bundle, and no
                // registration or user properties are set.
                firebaseAnalytics.LogEvent(ParamInCorrectFormat(eventId), null);
            }
            else
            {
                var registration = SSPActivation.GetCurrentRegistrationInfo();
                if (registration != null)
                {
                    firebaseAnalytics.SetUserProperty("email", registration.Email.Trim());
                    firebaseAnalytics.SetUserProperty("group_name", registration.GroupName.Trim());
                    bundle.PutString("email", registration.Email.Trim());
                }
                if (FirebaseUser.CurrentUser != null)
                {
                    bundle.PutString("quadebex_authorizer", FirebaseUser.CurrentUser.QUADEBEX_AUTHORIZER);
                    bundle.PutString("name", FirebaseUser.CurrentUser.NAME);
                    bundle.PutString("company", FirebaseUser.CurrentUser.COMPANY);
                    // When a registration is also present, this replaces the email put above,
                    // because a later put of the same key wins.
                    bundle.PutString("email", FirebaseUser.CurrentUser.EMAIL);
                    bundle.PutString("using_for", FirebaseUser.CurrentUser.USING_FOR);

                    bundle.PutString("group_assigned", FirebaseUser.CurrentUser.GROUP_ASSIGNED);
                    bundle.PutString("advance_profile_assigned", FirebaseUser.CurrentUser.ADVANCE_PROFILE_ASSIGNED);
                }
                foreach (var pair in parameters)
                {
                    // Caller values are put last, so one whose formatted key matches a profile
                    // field overrides that field.
                    bundle.PutString(ParamInCorrectFormat(pair.Key), ParamInCorrectFormat(pair.Value));
                }

                firebaseAnalytics.LogEvent(ParamInCorrectFormat(eventId), bundle);
            }
        }

        private string ParamInCorrectFormat(string parameter)
        {
            // Null or empty input gives an empty string; otherwise "Screen Name" becomes
            // "screen_name".
            return string.IsNullOrEmpty(parameter) ? string.Empty : parameter.Replace(' ', '_').ToLower();
        }
    }
}
