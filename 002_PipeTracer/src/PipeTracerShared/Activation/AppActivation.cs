/*
 * Shared activation contract with the same members as the app-level one, plus ActivationType,
 * whose default value zero is None.
 */
using PipeTracerShared.Interfaces;
using Humanizer;

namespace PipeTracerShared.Activation
{
    public interface IAppActivation
    {
        int GetDaysToExpire();
        bool IsActivated(string deviceId);
        void ResetActivation();
    }

    public enum ActivationType
    {
        None,
        Legacy,
        SelfServicePortal
    }
}
