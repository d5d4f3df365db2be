/*
 * Carries a user's Firebase UID as a settable string.
 */
namespace PipeTracerShared.Model
{
	public class OutSystemUser
	{
		public string FirebaseUserUID { get; set; }
	}
}
