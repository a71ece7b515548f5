using System;
using System.IO;
using System.Linq;
using System.Threading;
using AndroidStandIn;
using ServiceApp.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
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
            var phone = Directory.CreateTempSubdirectory("phone").FullName;
            Environment.SetEnvironmentVariable("HOME", phone);
            Environment.CurrentDirectory = phone;
            var loop = MainThreadLoop.Instance;
            new Thread(loop.Run) { IsBackground = true }.Start();
            FormsAppCompatActivity activity = null;
            loop.Send(_ => activity = AndroidHost.Host.Launch(), null);

            Page shown = null;
            for (var until = DateTime.UtcNow.AddSeconds(30); !(shown is LoginPage) && DateTime.UtcNow < until; Thread.Sleep(100))
            {
                loop.Send(_ =>
                {
                    // The storage permission prompt: Allow.
                    Screen.OpenDialogs.OfType<Android.App.AlertDialog>().LastOrDefault()?.Buttons.First().PerformClick();
                    shown = activity.ShownPage;
                }, null);
            }
            loop.Quit();

            Assert.IsType<LoginPage>(shown);
        }
    }
}
