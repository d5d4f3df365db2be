/*
 * Keeps one session token in a static property shared across the process.
 */
namespace PipeTracerShared.Model
{
    public class SessionToken
    {
        public static string SESSION_TOKEN  { get; set; }

        public static void SetToken(string token)
        {
            SESSION_TOKEN = token;
        }
    }
}
