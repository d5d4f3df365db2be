/*
 * Maps an ActivationType to a fresh IAppActivation: null for None, a new LegacyActivation or
 * SSPActivation for the two handled types, and ArgumentException for any other value, such as an
 * unexpected integer read back from settings.
 */
using System;

namespace PipeTracerShared.Activation
{
    public abstract class AppActivationFactory
    {
        internal static IAppActivation GetAppActivation(ActivationType currentActivationType)
        {
            switch (currentActivationType)
            {
                case ActivationType.None:
                    return null;
                case ActivationType.Legacy:
                    return new LegacyActivation();
                case ActivationType.SelfServicePortal:
                    return new SSPActivation();
                default:
                    throw new ArgumentException("Invalid Activation Type");
            }
        }
    }
}
