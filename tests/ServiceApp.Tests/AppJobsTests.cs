/*
 * Drives the app on a simulated phone through its UI, the way a user does, and checks what the
 * screen shows. LoggedInPhone starts a logged-in phone, waits for the connect page and accepts the
 * terms dialog. xUnit hands that one phone to all tests of AppJobsTests, so each test inherits the
 * page and settings that earlier tests left behind. Each test reaches its feature through
 * DeviceJobsTests.Menu. TermsOfUseTests instead uses a new phone that starts on the login page.
 * BackFromBrowser returns from an external app by stepping the activity through its lifecycle.
 */
using System.Linq;
using AndroidStandIn;
using BTLibWrapperAndroid;
using CommonHelper;
using ServiceApp.Pages;
using ServiceApp.Pages.ConnectScreens;
using ServiceApp.Pages.SelectLanguage;
using ServiceApp.Pages.Static;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>A logged-in phone on the connect page, the terms of use accepted, on the real Bluetooth plugin.</summary>
    public class LoggedInPhone : System.IDisposable
    {
        /// <summary>
        /// One instance per test class, shared by every test in AppJobsTests.
        /// </summary>
        public readonly Phone Phone = new Phone(loggedIn: true);

        public LoggedInPhone()
        {
            Phone.WaitFor<ConnectStep1>(seconds: 30);
            // The terms dialog opens over the connect page, and accepting it here means the tests
            // start with no alert open.
            Phone.WaitUntil(() => Phone.Alert?.Title == "Terms of use");
            Phone.Tap("Accept");
        }

        public void Dispose() => Phone.Dispose();
    }

    // Job 3 on a new phone: the dialog on the login page.
    [Collection("App start")]
    public class TermsOfUseTests
    {
        [Fact]
        public void TermsOfUseReadOpensThemAndComeBackOnResumeUntilAccepted()
        {
            // A phone created without loggedIn starts on the login page, where the terms dialog
            // appears before anything else.
            using var phone = new Phone();
            phone.WaitFor<LoginPage>(seconds: 30);
            phone.WaitUntil(() => phone.Alert?.Title == "Terms of use");
            phone.Tap("Read");
            phone.WaitUntil(() => phone.Text.StartsWith("=== another app: android.intent.action.VIEW https://www.weltavia.ch/en/terms-of-use ==="));
            // The terms were only read, not accepted, so the dialog must come back once the app
            // resumes; the next wait checks exactly that.
            AppJobsTests.BackFromBrowser(phone);
            phone.WaitUntil(() => phone.Alert?.Title == "Terms of use");
            phone.Tap("Accept");

            Assert.Null(phone.Alert);
            // Accepting stores version "1" for the language "en".
            Assert.Equal("1", App.UserPrefs.GetTermsOfUseVersionAccepted("en", null));
        }
    }

    // Jobs 18, 19, 20 and the search on the real plugin (job 4), each opened from the menu as the user opens it.
    [Collection("App start")]
    public class AppJobsTests : IClassFixture<LoggedInPhone>
    {
        readonly Phone phone;

        public AppJobsTests(LoggedInPhone loggedIn) => phone = loggedIn.Phone;

        // The user comes back from the browser with the back button: the app goes to the background and returns.
        internal static void BackFromBrowser(Phone phone) => phone.On(() =>
        {
            // The steps run in Android's order for leaving and re-entering an activity. Finishing
            // the last started intent closes the other app before the activity starts and resumes
            // again.
            var activity = (FormsAppCompatActivity)Xamarin.Forms.Forms.Context;
            activity.PerformPause();
            activity.PerformStop();
            Screen.StartedIntents.Last().Finish();
            activity.PerformStart();
            activity.PerformResume();
        });

        [Fact]
        public void LanguageSwitchesTheTextsToGermanAndBack()
        {
            DeviceJobsTests.Menu(phone, "Language");
            phone.WaitFor<LanguageSelectionPage>();
            phone.Tap("German");
            phone.WaitUntil(() => phone.Text.StartsWith("=== Sprache (LanguageSelectionPage) ==="));
            Assert.Contains("Deutsch  image: ic_selected.png", phone.Text);

            // After the switch the option's label is German, so the way back taps "Englisch".
            // Returning to English also leaves the shared phone in the state the later tests
            // expect.
            phone.Tap("Englisch");
            phone.WaitUntil(() => phone.Text.StartsWith("=== Language (LanguageSelectionPage) ==="));
            Assert.Contains("English  image: ic_selected.png", phone.Text);
        }

        [Fact]
        public void HelpShowsTheHelpOfTheAppData()
        {
            DeviceJobsTests.Menu(phone, "Help");
            phone.WaitFor<HelpPage>();

            Assert.Contains("<h2>Connecting a device</h2>", phone.Text);
        }

        [Fact]
        public void DataProtectionOpensTheMarketsPageInTheBrowser()
        {
            DeviceJobsTests.Menu(phone, "Data protection");

            phone.WaitUntil(() => phone.Text.StartsWith("=== another app: android.intent.action.VIEW https://www.weltavia.ch/en/data-protection ==="));
            // Without this the shared phone would stay in the browser for the next test.
            BackFromBrowser(phone);
        }

        [Fact]
        public void SearchOnTheRealPluginFindsNoDevice()
        {
            DeviceJobsTests.Menu(phone, "Connect device");
            phone.WaitFor<ConnectStep1>();
            phone.Tap("Search");
            // The wait ends only once the page flags RescanNecessary. The asserts then confirm
            // that the real plugin was the one in use and that no device was listed.
            phone.WaitFor<ConnectStep2>(page => page.RescanNecessary);

            Assert.IsType<DroidBluetoothLePlugin>(ServiceProvider.BluetoothLePlugin);
            Assert.Contains("No device found.", phone.Text);
        }
    }
}
