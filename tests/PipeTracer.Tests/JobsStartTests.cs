using Xunit;

namespace PipeTracer.Tests
{
    [Collection("App")]
    public class JobsStartTests
    {
        readonly AppFixture _app;
        public JobsStartTests(AppFixture app) => _app = app;

        // J1: Android runs MainApplication, SplashActivity and MainActivity; the app shows LogInPage.
        [Fact]
        public void J01_StartShowsLogInPage()
        {
            Assert.Contains("== LogInPage ==", _app.StartScreen);
        }
    }
}
