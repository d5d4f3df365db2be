/*
 * App-level activation contract: days left before expiry, a per-device activation check, and
 * reset.
 */
namespace PipeTracer.Interfaces
{
    interface IAppActivation
    {
        int GetDaysToExpire();
        bool IsActivated(string deviceId);
        void ResetActivation();
    }
}
