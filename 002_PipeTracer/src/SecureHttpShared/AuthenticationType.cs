/*
 * Sign-in modes, including plain credentials, expiring credentials and anonymous access.
 */
namespace SecureHttpShared
{
    public enum AuthenticationType
    {
        Airwatch,
        Credentials,
        CredentialsWithExpiration,
        Anonymous
    }
}
