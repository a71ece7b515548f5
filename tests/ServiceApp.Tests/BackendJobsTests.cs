using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using ServiceApp.CustomUI;
using ServiceApp.Helper.SAP;
using ServiceApp.Model;
using ServiceApp.Pages;
using ServiceApp.Pages.ConnectScreens;
using ServiceApp.Pages.DevicePage;
using ServiceApp.Pages.InstructionAndUsage;
using ServiceApp.Pages.SpareParts;
using Xamarin.Forms;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>
    /// stubs/Backend run from the test output as its own process, handing out the app's bundled data with the
    /// catalog pointed at it; its state (device tokens, SAP records) starts empty. Killed at the end.
    /// </summary>
    public sealed class StandInServers : IDisposable
    {
        readonly Process process;
        public readonly string Content;

        public StandInServers()
        {
            var folder = Directory.CreateTempSubdirectory("backend").FullName;
            new FastZip().ExtractZip(typeof(App).Assembly.GetManifestResourceStream("appdata.zip"), folder, FastZip.Overwrite.Always, null, null, null, true, true);
            Content = Path.Combine(folder, "appdata");
            var settings = Path.Combine(Content, "settings.json");
            File.WriteAllText(settings, File.ReadAllText(settings).Replace("http://127.0.0.1:5080", Phone.ServerUrl));
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Backend.dll"));
            start.ArgumentList.Add("--urls=" + Phone.ServerUrl);
            start.Environment["BACKEND_APPDATA_DIR"] = Content;
            start.Environment["TMPDIR"] = folder;
            process = Process.Start(start);
            // Also when a fixture fails half-way and is never disposed.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => process.Kill(true);
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            using var client = new HttpClient();
            for (var until = DateTime.UtcNow.AddSeconds(20); ; Thread.Sleep(100))
            {
                try
                {
                    client.GetAsync(Phone.ServerUrl + "/api").Wait();
                    return;
                }
                catch (AggregateException) when (DateTime.UtcNow < until && !process.HasExited)
                {
                }
            }
        }

        /// <summary>The records SapAPI stored in the entity set.</summary>
        public JsonArray SapRecords(string entitySet)
        {
            using var client = new HttpClient();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("<SAP_USERNAME>:<SAP_PASSWORD>")));
            return JsonNode.Parse(client.GetStringAsync(Phone.ServerUrl + "/sap/" + entitySet).Result)["d"]["results"].AsArray();
        }

        public void Dispose()
        {
            process.Kill(true);
            process.WaitForExit();
        }
    }

    /// <summary>The stand-in servers and a phone logged in at them, connected in demo mode to a simulated device.</summary>
    public abstract class DemoDeviceAtServers : IDisposable
    {
        public readonly StandInServers Servers = new StandInServers();
        public readonly Phone Phone = BackendStartTests.LoggedIn();

        protected DemoDeviceAtServers(string device, bool uploadSerial = false, string language = null)
        {
            if (uploadSerial)
            {
                DeviceJobsTests.Menu(Phone, "Upload serial number");
                var upload = Phone.WaitFor<UploadSerialPage>();
                Phone.On(() => upload.IsSwitchToggled = true);
                DeviceJobsTests.Menu(Phone, "Connect device");
            }
            Phone.Tap("Demo mode");
            Phone.WaitFor<DemoDeviceSelectionPage>();
            Phone.Tap(device);
            Phone.Tap("Continue");
            Phone.WaitFor<ConnectStep3>();
            Phone.Tap("Pair");
            Phone.WaitFor<DeviceInfoPage>(seconds: 30);
            if (language != null)
            {
                DeviceJobsTests.Menu(Phone, "Language");
                Phone.Tap(language);
            }
        }

        // The PDF the shown page of type T shows, once shown: its path below the phone's documents, and its title.
        public (string Path, string Title) ShownPdf<T>() where T : Page
        {
            var page = Phone.WaitFor<T>(p => p.FindByName<PDFView>("PDFView")?.Uri != null);
            var path = Phone.On(() => page.FindByName<PDFView>("PDFView").Uri);
            var pdf = Encoding.Latin1.GetString(File.ReadAllBytes(path));
            Assert.StartsWith("%PDF", pdf);
            return (Path.GetRelativePath(Path.Combine(Phone.Home, "Documents"), path), Regex.Match(pdf, @"/Title \((.*?)\)").Groups[1].Value);
        }

        // Job 17: the connect sent the device, its main unit and its statistics to SAP, all of one readout (one
        // request time stamp), the serial as its salted SHA-256 unless the upload of the serial was switched on.
        public void AssertSapRecordsOfTheConnect(bool serialUploaded)
        {
            var serial = Phone.On(() => AcDevice.Current.DeviceInfo.SerialNumber);
            var salt = (string)typeof(SapHelper).GetField("SALT", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var sent = serialUploaded ? serial : Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(serial + salt)));
            var sets = new[] { "devices", "device_main_units", "device_error_logs", "function_usages", "function_usage_details", "device_usages", "device_histories" };
            JsonNode[] Sent() => sets.SelectMany(set => Servers.SapRecords(set).Where(r => (string)r["DeviceSerialNo"] == sent).Take(1)).ToArray();
            for (var until = DateTime.UtcNow.AddSeconds(20); Sent().Length < sets.Length; Thread.Sleep(100))
                Assert.True(DateTime.UtcNow < until, "SAP records missing: " + string.Join(", ", Sent().Select(r => r.ToJsonString())));
            Assert.Single(Sent().Select(r => (string)r["RequestTimeStamp"]).Distinct());
            Assert.Equal(Phone.On(() => AcDevice.Current.AcDeviceType.ToString()), (string)Sent()[0]["Type"]);
        }

        public void Dispose()
        {
            Phone.Dispose();
            Servers.Dispose();
        }
    }

    public class LannoNoComfortAtServers : DemoDeviceAtServers
    {
        public LannoNoComfortAtServers() : base("LannoNo Comfort") { }
    }

    /// <summary>The user switched the upload of the serial on, connected, and switched the app to German.</summary>
    public class TumaClassicInGermanUploadingItsSerial : DemoDeviceAtServers
    {
        public TumaClassicInGermanUploadingItsSerial() : base("AC Tuma Classic", uploadSerial: true, language: "German") { }
    }

    // Jobs 2 and 1, on new phones.
    [Collection("App start")]
    public class BackendStartTests : IClassFixture<StandInServers>
    {
        readonly StandInServers servers;

        public BackendStartTests(StandInServers servers) => this.servers = servers;

        // Logs in on the login page of a new phone as the user does: terms accepted, name and password typed; the
        // wrong passwords first, each refused.
        internal static Phone LoggedIn(params string[] wrongPasswords)
        {
            var phone = new Phone();
            var login = phone.WaitFor<LoginPage>(seconds: 30);
            phone.Tap("Accept");
            foreach (var password in wrongPasswords.Append("service123"))
            {
                phone.On(() =>
                {
                    login.FindByName<Entry>("UsernameEntry").Text = "technician";
                    login.FindByName<Entry>("PasswordEntry").Text = password;
                });
                phone.Tap("Log in");
                phone.WaitUntil(() => !login.AuthenticationRunning);
                if (password != "service123")
                    Assert.Equal("Login failed. Please check your username and password.", phone.On(() => login.AuthenticationStatus.Value));
            }
            phone.WaitFor<ConnectStep1>();
            return phone;
        }

        // A wrong password is refused, the right one logs in; content new on the server arrives at the next start.
        [Fact]
        public void LoginRefusesAWrongPasswordAndTheNextStartSyncsNewContent()
        {
            LoggedIn("wrong").Dispose();

            var loca = Path.Combine(servers.Content, "loca", "en.json");
            File.WriteAllText(loca, File.ReadAllText(loca).Replace("Switch on the device and tap Search to find it.", "New content arrived."));
            using var phone = new Phone(loggedIn: true);
            phone.WaitFor<ConnectStep1>(page => AndroidHost.Host.Draw().Contains("New content arrived."), 30);
        }
    }

    // Jobs 13, 15 and 17 on a LannoNo Comfort, in English.
    [Collection("App start")]
    public class BackendJobsTests : IClassFixture<LannoNoComfortAtServers>
    {
        readonly LannoNoComfortAtServers device;
        readonly Phone phone;

        public BackendJobsTests(LannoNoComfortAtServers device) => phone = (this.device = device).Phone;

        // The service manual of the device's model, in the app's language, from the service backend.
        [Fact]
        public void ServiceManualOfTheConnectedModelIsDownloaded()
        {
            DeviceJobsTests.Menu(phone, "Service manual");

            Assert.Equal(("mera_manual_en.pdf", "Mera service manual"), device.ShownPdf<ServiceManualPage>());
        }

        // Several spare parts (the article's "SPT" articles among them) are listed; the tapped one's PDF shows.
        [Fact]
        public void SeveralSparePartsAreListedAndTheTappedOnesPdfShows()
        {
            DeviceJobsTests.Menu(phone, "Spare parts");
            var page = phone.WaitFor<SparePartsPage>(p => p.FindByName<ListView>("SparePartsList").IsVisible);
            Assert.Equal(new[] { "SP-1011", "SP-1011-1", "SP-1012", "SP-1013" },
                         phone.On(() => page.FindByName<ListView>("SparePartsList").ItemsSource.Cast<SparePartInfo>().Select(p => p.Id)));
            phone.Tap("Spray arm nozzle");

            Assert.Equal(("SpareParts/SP-1011-1/en-GB/SP-1011-1_" + DateTime.Now.ToString("ddMMyy") + ".pdf", "Spray arm nozzle"), device.ShownPdf<SparePartPdfPage>());
        }

        [Fact]
        public void SapRecordsOfTheConnectArriveWithTheSerialHashed() => device.AssertSapRecordsOfTheConnect(false);
    }

    // Jobs 14, 15 and 17 on an AC Tuma Classic, in German, the upload of the serial switched on.
    [Collection("App start")]
    public class BackendJobsInGermanTests : IClassFixture<TumaClassicInGermanUploadingItsSerial>
    {
        readonly TumaClassicInGermanUploadingItsSerial device;
        readonly Phone phone;

        public BackendJobsInGermanTests(TumaClassicInGermanUploadingItsSerial device) => phone = (this.device = device).Phone;

        // The catalog article of the device type, asked for in the catalog locale of the app's language.
        [Fact]
        public void DeviceManualIsChosenByDeviceTypeAndLanguage()
        {
            DeviceJobsTests.Menu(phone, "Bedienungsanleitung");

            Assert.Equal(("Manuals/ACD/TBE/de-DE/tuma_classic_operating_manual.pdf", "Tuma Classic operating manual"), device.ShownPdf<DeviceManualPage>());
        }

        // The only spare part's PDF shows at once.
        [Fact]
        public void TheOnlySparePartsPdfShows()
        {
            DeviceJobsTests.Menu(phone, "Ersatzteile");

            Assert.Equal(("SpareParts/SP-2021/de-DE/SP-2021_" + DateTime.Now.ToString("ddMMyy") + ".pdf", "Tuma Classic spare parts overview"), device.ShownPdf<SparePartsPage>());
        }

        [Fact]
        public void SapRecordsOfTheConnectArriveWithTheSerial() => device.AssertSapRecordsOfTheConnect(true);
    }
}
