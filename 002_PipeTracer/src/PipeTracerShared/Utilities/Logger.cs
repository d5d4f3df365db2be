/*
 * Tagged log lines: always to the debug output and, while writing to file is on, appended to the
 * day's file in the app's Files/Logs folder.
 */
using System;
using System.IO;

namespace PipeTracerShared.Utilities
{
    public static class Logger
    {
        /// <summary>
        /// Writing to file stays off until SetWriteLogToFile or RefreshConfig turns it on, and
        /// RefreshConfig follows the LOG_ENABLED setting.
        /// </summary>
        static bool _writeLogToFile;

        /// <summary>
        /// The name is built from the local date on each call, so a new file starts every local
        /// day.
        /// </summary>
        public static string CurrentLogFile => Path.Combine(Local.FileSystem.AppLogFileFolderPath, $"PipeTracer_{DateTime.Now:yyyyMMdd}.log");

        public static void SetWriteLogToFile(bool writeLogToFile)
        {
            _writeLogToFile = writeLogToFile;
        }

        public static void RefreshConfig()
        {
            _writeLogToFile = Settings.GetBool("LOG_ENABLED");
        }

        public static void Debug(string tag, string message) => Write("DEBUG", tag, message);

        public static void Info(string tag, string message) => Write("INFO", tag, message);

        public static void Warning(string tag, string message) => Write("WARNING", tag, message);

        public static void Error(string tag, string message) => Write("ERROR", tag, message);

        public static void LogError(string tag, string message) => Error(tag, message);

        static void Write(string level, string tag, string message)
        {
            // A line reads as the local time, then the level, then "tag: message".
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {level} {tag}: {message}";
            // Debug output gets every line, even while file writing is off.
            System.Diagnostics.Debug.WriteLine(line);
            if (!_writeLogToFile)
                return;

            // A failure to create the folder or append to the file is sent only to debug output,
            // so logging does not throw to its caller.
            try
            {
                string file = CurrentLogFile;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.AppendAllText(file, line + Environment.NewLine);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Logger: " + ex.Message);
            }
        }
    }
}
