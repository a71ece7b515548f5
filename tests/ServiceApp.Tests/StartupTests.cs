using ServiceApp.Pages;
using Xunit;

namespace ServiceApp.Tests
{
    [CollectionDefinition("App start", DisableParallelization = true)]
    public class AppStartCollection { }

    [Collection("App start")]
    public class StartupTests
    {
        // Job 1: started as the host starts it, with nothing stored (no login), the splash ends on the login page.
        [Fact]
        public void StartWithoutStoredLoginEndsOnLoginPage()
        {
            using var phone = new Phone();

            phone.WaitFor<LoginPage>(seconds: 30);
        }
    }
}
