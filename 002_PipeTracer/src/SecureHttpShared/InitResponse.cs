/*
 * Result of secure initialisation, either OK or a failure reason; OK is value zero, so an unset
 * result reads as success.
 */
namespace SecureHttpShared
{
    public enum InitResponse
    {
        OK,
        CertificateError,
        InvalidCredentials,
        NoNetworkConnection,
        UserDoNotHaveTMAPAccessRights,
        MaxBadLogonReached,
        RequestTimeout
    }
}
