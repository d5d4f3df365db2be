/*
 * Logs analytics events by id, with no parameter, with one named parameter, or with a dictionary
 * of string parameters.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Interfaces
{
    public interface IAnalyticsService
    {
        void LogEvent(string eventId);

        void LogEvent(string eventId, string paramName, string value);

        void LogEvent(string eventId, IDictionary<string, string> parameters);
    }

}
