/*
 * Builds string-to-string property dictionaries for analytics events (tally sending and archiving,
 * tag reads and writes, sign-up, login, tally edits, database auto-update) and passes each one to
 * LogEvent. LogEvent resolves IAnalyticsService through Xamarin.Forms DependencyService and
 * forwards the event name and properties to it. Before logging, the read and write paths try to
 * parse the tag payload with Code.GetDefinition; if that throws InvalidVersionException, the
 * exception text takes the place of the version in "details". Every member is static and no state
 * is kept between calls.
 */
using PipeTracerShared.Interfaces;
using PipeTracerShared.Model;
using System.Collections.Generic;
using Xamarin.Forms;

namespace PipeTracerShared.Services
{
    public class FirebaseLogger
    {
        /// <summary>
        /// SUCCESS and ERROR serve as the "result" value, and in read and write events they also
        /// serve as a key of their own.
        /// </summary>
        private const string SUCCESS = "Success";
        private const string ERROR = "Error";

        public static void LogEvent(string nameEvent, Dictionary<string, string> properties)
        {
            // The service is looked up on every call instead of being cached, so whichever
            // implementation is registered at that moment receives the event.
            IAnalyticsService analyticsService = Xamarin.Forms.DependencyService.Get<IAnalyticsService>();
            analyticsService.LogEvent(nameEvent, properties);
        }

        public static void SendSendTallyEvent()
        {
            var eventValues = new Dictionary<string, string>
            {
                { "result", SUCCESS }
            };
            LogEvent("sending_tally", eventValues);
        }

        /// <summary>
        /// Counts travel as strings because every property value in the dictionary is a string.
        /// </summary>
        public static void SendArchiveTallyEvent(string result, string tallyType, string tubesCount, string tallyName)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "result", result },
                { "tally type", tallyType },
                { "tubes count", tubesCount },
                { "tally name", tallyName }
            };
            LogEvent("archiving_tally", eventValues);
        }

        public static void SendReadErrorEvent(string dataMessage, string error, string device, string urcRead)
        {
            SendReadEvent(dataMessage, device, ERROR, error, urcRead);
        }

        public static void SendReadSuccessEvent(string dataMessage, string device, string urcRead)
        {
            // An empty error string means a parse failure leaves only the exception text in
            // details, with no leading "; ".
            SendReadEvent(dataMessage, device, SUCCESS, "", urcRead);
        }

        public static void SendSuccessSignup(string localID, string email, string typeOfUser)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "UID", localID },
                { "result", "success" },
                { "email", email },
                { "type", typeOfUser }
            };
            LogEvent("sign_up", eventValues);
        }

        public static void SendSuccessLogIn(string localID, string email)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "UID", localID },
                { "result", "success" },
                { "email", email }
            };
            LogEvent("login", eventValues);
        }

        private static void SendReadEvent(string dataMessage, string device, string result, string errorData, string urcRead)
        {
            // Code stays null when parsing throws, and that null selects the error text for
            // "details".
            Code code = null;
            try
            {
                code = Code.GetDefinition(dataMessage);
            }
            catch (InvalidVersionException e)
            {
                // For example, errorData "timeout" with a parse failure becomes "timeout;
                // <exception text>"; an empty errorData becomes just the exception text.
                errorData = string.IsNullOrEmpty(errorData) ? e.ToString() : errorData + "; " + e.ToString();
            }

            // Both callers pass only SUCCESS or ERROR, so the extra key never clashes with the
            // other keys; a clash would make the collection initializer throw. For example, result
            // "Error" and device "nfc" add the entry "Error" → "NFC". The device argument must be
            // non-null because ToUpper is called on it.
            var eventValues = new Dictionary<string, string>
            {
                { "device", device.ToUpper() },
                { "result", result },
                { result, device.ToUpper() },
                { "details", code != null ? code.Version : errorData },
                { "urc read", urcRead }
            };

            LogEvent("reading_tag", eventValues);
        }

        public static void SendWriteSuccessEvent(string dataMessage, string device)
        {
            SendWriteEvent(dataMessage, device, SUCCESS);
        }

        public static void SendWriteErrorEvent(string dataMessage, string device)
        {
            SendWriteEvent(dataMessage, device, ERROR);
        }

        private static void SendWriteEvent(string dataMessage, string device, string result)
        {
            Code code = null;
            try
            {
                code = Code.GetDefinition(dataMessage);
            }
            catch (InvalidVersionException e)
            {
                // Unlike the read path, this path replaces dataMessage with the exception text
                // instead of appending it to an error string.
                dataMessage = e.ToString();
            }

            var eventValues = new Dictionary<string, string>
            {
                { "device", device.ToUpper() },
                { "result", result },
                { result, device.ToUpper() },
                { "details", code != null ? code.Version : dataMessage }
            };

            LogEvent("writing_tag", eventValues);
        }

        public static void SendTallyOperation(string operation)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "operation", operation }
            };
            LogEvent("tally_operation", eventValues);
        }
        public static void SendAutoUpdateDBResult(string result)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "result", result }
            };
            LogEvent("dst_database_autoupdate", eventValues);
        }

        public static void SendTubeOverallLengthModified(string result)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "result", result }
            };
            LogEvent("tube_overall_length_modified", eventValues);
        }

        public static void SendUrcRepeatedInTally(string urcs, string tallyName)
        {
            // The URCs arrive as one preformatted string, and the key here is "tally_name" with an
            // underscore, unlike "tally name" in the archive event.
            var eventValues = new Dictionary<string, string>
            {
                { "urcs", urcs },
                { "tally_name", tallyName }
            };
            LogEvent("urc_repeated_in_tally", eventValues);
        }

        public static void SendTubeRethreadingModified(string result)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "result", result }
            };
            LogEvent("tube_was_changed_to_rethreading", eventValues);
        }

        /// <summary>
        /// The caller's dictionary is forwarded unchanged, so the caller decides every key and
        /// value.
        /// </summary>
        public static void ReportErrorPresent(Dictionary<string, string> details)
        {
            LogEvent("error_identified", details);
        }
    }
}
