// Stand-in for Plugin.FirebaseCrashlytics: crash reports are written to standard error instead of being
// sent to the crash-report service.
using System;

namespace Plugin.FirebaseCrashlytics
{
    public interface IFirebaseCrashlytics
    {
        void HandleUncaughtException(bool shouldThrowFormattedException = true);
        void RecordException(Exception exception);
    }

    public static class CrossFirebaseCrashlytics
    {
        static readonly Lazy<IFirebaseCrashlytics> current = new Lazy<IFirebaseCrashlytics>(() => new FirebaseCrashlyticsImplementation());

        public static IFirebaseCrashlytics Current => current.Value;
    }

    internal class FirebaseCrashlyticsImplementation : IFirebaseCrashlytics
    {
        bool handling;

        /// <summary>
        /// The shouldThrowFormattedException argument is ignored here; an uncaught exception is
        /// only written to standard error.
        /// </summary>
        public void HandleUncaughtException(bool shouldThrowFormattedException = true)
        {
            if (handling)
                return;
            handling = true;
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
                Console.Error.WriteLine("[crashlytics] uncaught: " + e.ExceptionObject);
        }

        public void RecordException(Exception exception)
        {
            Console.Error.WriteLine("[crashlytics] recorded: " + exception);
        }
    }
}
