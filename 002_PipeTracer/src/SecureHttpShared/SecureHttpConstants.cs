/*
 * Texts of the HTTP client's failures that the app shows.
 */
namespace SecureHttpShared
{
    public static class SecureHttpConstants
    {
        public const string NetworkConnectionError = "There is no network connection. Check the connection and try again.";
    }
}
