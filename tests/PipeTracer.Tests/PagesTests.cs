using Xunit;

namespace PipeTracer.Tests
{
    // The pages a job names that no job test reaches through the host yet: each is registered with App and can be
    // navigated to by name, shown as the current page or as the popup above it. (The others are reached by the job tests.)
    [Collection("App")]
    public class PagesTests
    {
        readonly AppFixture _app;
        public PagesTests(AppFixture app) => _app = app;

        [Fact]
        public void SettingsPages()
        {
            foreach (var page in new[] { "LenguagePage", "PrintSettingsPage", "IncidenReportPage", "PipeAtributesSetUpPage" })
            {
                string screen = _app.Show("/NavigationPage/HomePage/" + page);
                Assert.True(screen.Contains("== " + page + " ==") || screen.Contains("-- popup " + page), page + ":\n" + screen);
            }
        }
    }
}
