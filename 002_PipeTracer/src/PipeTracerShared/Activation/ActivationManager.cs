/*
 * Decides whether the app is activated and how many days remain. It reads the activation type,
 * saved as an integer string under CURRENT_ACTIVATION_TYPE, and delegates to the IAppActivation
 * that AppActivationFactory builds for that type. A saved None yields no activation object, so the
 * day count falls to 0 and the activation check probes each concrete activation in turn. Resetting
 * clears the saved type, the disclaimer flag and the own state of both activations.
 */
using System;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Activation
{
    public class ActivationManager
    {
        public static ActivationType GetCurrentActivationType()
        {
            // Any stored integer is cast without a check; one outside the handled members makes
            // the factory throw ArgumentException later.
            return (ActivationType)Settings.GetInt("CURRENT_ACTIVATION_TYPE");
        }

        static void SaveCurrentActivationType(ActivationType activationType)
        {
            Settings.Put("CURRENT_ACTIVATION_TYPE", ((int)activationType).ToString());
        }

        public static int GetDaysToExpire()
        {
            var activationType = GetCurrentActivationType();
            var appActivation = AppActivationFactory.GetAppActivation(activationType);
            return appActivation?.GetDaysToExpire() ?? 0;
        }

        public static string GetDaysToExpireText()
        {
            try
            {
                var days = GetDaysToExpire();
                // Only counts above 1 get the plural, so 5 gives "5 days left." while 1, 0 or a
                // negative count gives "day left.".
                var daysText = days > 1 ? " days left." : " day left.";
                return days + daysText;
            }
            catch (Exception)
            {
                return "change code";
            }
        }

        public static bool IsAppActivated(string deviceId)
        {
            // Unless the PUBLIC_APP flag is true, every device counts as activated and no
            // activation is consulted.
            if (!Settings.GetBool("PUBLIC_APP"))
            {
                return true;
            }

            var activationType = GetCurrentActivationType() ;
            var appActivation = AppActivationFactory.GetAppActivation(activationType);
            // This is the first time the phone is activated, so try to activate it by any means (or types)
            if (appActivation == null)
            {
                // Legacy is tried before SelfServicePortal; the first one that reports activated
                // ends the search.
                appActivation = AppActivationFactory.GetAppActivation(ActivationType.Legacy);
                if (appActivation.IsActivated(deviceId))
                {
                    return true;
                }

                appActivation = AppActivationFactory.GetAppActivation(ActivationType.SelfServicePortal);
                if (appActivation.IsActivated(deviceId))
                {
                    return true;
                }

                return false;
            }

            return appActivation.IsActivated(deviceId);
        }

        public static void ResetActivation()
        {
            Settings.Put("CURRENT_ACTIVATION_TYPE", ((int)ActivationType.None).ToString());
            Settings.Put("DISCLAIMER_ACCEPTED", string.Empty);
            AppActivationFactory.GetAppActivation(ActivationType.Legacy).ResetActivation();
            AppActivationFactory.GetAppActivation(ActivationType.SelfServicePortal).ResetActivation();
        }
    }
}
