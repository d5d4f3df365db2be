/*
 * Lowercase platform identifiers for iOS and Android, as compile-time string constants.
 */
namespace PipeTracerShared.Model
{
    public static class Platform
    {
        public const string IOS = "ios";
        public const string ANDROID = "android";
    }
}
