/*
 * Stores, removes and reloads proxy, domain and user credentials; the reload reports its outcome
 * as a boolean.
 */
namespace SecureHttpShared
{
    public interface ICredentialsStorage
    {
        void StoreCredentials(string proxyUrl, string keyProxy, string domain, string user, string password);

        void RemoveStoredCredentials();

        bool LoadStoredCredentials();
    }
}
