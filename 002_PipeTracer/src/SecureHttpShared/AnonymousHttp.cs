/*
 * The SecureHttp of the Anonymous authentication type: requests go out with no sign-in.
 */
namespace SecureHttpShared
{
    public class AnonymousHttp : SecureHttp
    {
    }
}
