/*
 * A Firebase user's details, and the signed-in user (set at log-in, cleared at log-out).
 */
namespace PipeTracerShared.Model
{
    public class FirebaseUser
    {
        public static FirebaseUserDetails CurrentUser { get; set; }

        public FirebaseUserDetails Details { get; set; }

        public static void SetCurrentUser(FirebaseUserDetails user)
        {
            CurrentUser = user;
        }
    }
}
