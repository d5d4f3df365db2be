/*
 * Each test first calls CoreTestDatabase.EnsureReady, so settings and the core database exist,
 * then calls LegacyActivation and ActivationManager directly, with no page shown.
 */
using PipeTracerShared.Activation;
using PipeTracerShared.Utilities;
using Xunit;

namespace PipeTracer.Tests
{
    // The legacy activation gate: a code binds the device and a date; wrong and expired codes
    // leave the app locked.
    [Collection("Core database")]
    public class CoreActivationTests
    {
        const string DeviceId = "device-under-test";

        public CoreActivationTests()
        {
            CoreTestDatabase.EnsureReady();
        }

        [Fact]
        public void WrongCodeIsRefused()
        {
            Assert.False(LegacyActivation.Validate(DeviceId, "12345678"));
            Assert.False(LegacyActivation.Validate(DeviceId, "123"));
        }

        [Fact]
        public void ExpiredCodeIsRefusedAndKeepsThePublicAppLocked()
        {
            Assert.False(LegacyActivation.Validate(DeviceId, "BAYCITY"));

            // The settings are process-wide, so the finally block puts PUBLIC_APP back to "false"
            // and resets the activation, leaving later tests unlocked.
            Settings.Put("PUBLIC_APP", "true");
            try
            {
                // The refused code is saved anyway: the activation type becomes Legacy, but a
                // stored code alone does not activate the device.
                LegacyActivation.SaveActivationCode("BAYCITY");
                Assert.Equal(ActivationType.Legacy, ActivationManager.GetCurrentActivationType());
                Assert.False(ActivationManager.IsAppActivated(DeviceId));
            }
            finally
            {
                ActivationManager.ResetActivation();
                Settings.Put("PUBLIC_APP", "false");
            }
        }
    }
}
