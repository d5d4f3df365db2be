/*
 * Placeholder tokens used in ReaJet telegram text: three in square brackets and five in curly
 * braces.
 */
namespace PipeTracerShared.ReaJet
{
    public static class TelegramPlaceHolders
    {
        public const string PrintDirecction = "[PRINT DIRECTION]";
        public const string DatamatrixMSize = "[DMSIZE]";
        public const string Font = "[FONT]";
        /// <summary>
        /// "{URC}" is not a substring of "{URCshort}", because the closing brace differs, so
        /// replacing one token leaves the other intact.
        /// </summary>
        public const string URC = "{URC}";
        public const string URCshort = "{URCshort}";
        public const string Custom1 = "{Custom1}";
        public const string Custom2 = "{Custom2}";
        public const string OverallLength = "{OverallLength}";
    }
}
