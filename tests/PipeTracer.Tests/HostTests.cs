using System.Resources;
using Xunit;

namespace PipeTracer.Tests
{
    [Collection("App")]
    public class HostTests
    {
        readonly AppFixture _app;
        public HostTests(AppFixture app) => _app = app;

        // The host shows the started app's LogInPage, and a tap on its external-user choice reaches the page's
        // gesture command: the log-in form shows.
        [Fact]
        public void StartShowsLogInPageAndATapReachesItsCommand()
        {
            string start = _app.Show("/NavigationPage/LogInPage");
            Assert.Contains("== LogInPage ==", start);
            Assert.DoesNotContain("(Password)", start);

            string choice = new ResourceManager("PipeTracer.Globalization.LenguageResource", typeof(App).Assembly).GetString("LabelExternalUser");
            string form = _app.Do("tap " + choice);

            Assert.Contains("== LogInPage ==", form);
            Assert.Contains("(Password)", form);

            // The title bar's back arrow brings the choice back for the tests after this one.
            Assert.Contains(choice, _app.Do("tap arrorright.svg"));
        }
    }
}
