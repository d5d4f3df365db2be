/*
 * User approval state; Approved is value zero, so an unset field reads as approved.
 */
namespace PipeTracerShared.Model
{
    public enum FirebaseUsetState
    {
        Approved,
        Pending,
        Denied
    }
}
