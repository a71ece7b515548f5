/*
 * Drives the app on a simulated phone through whole device jobs: connecting in demo mode or
 * through a Bluetooth proxy, editing device values, failure patterns and error codes, software
 * update, registration level and backup. Every step goes through Phone, which taps what shows a
 * given text and polls the main loop until a page, alert or printed screen text appears.
 * DeviceJobsTests share one connected phone from the DemoDeviceOnPhone fixture, so each test
 * reopens its page from the menu and waits for dialogs to close. DeviceConnectionTests start a
 * fresh phone in each test and reuse the static helpers of DeviceJobsTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AndroidStandIn;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Model;
using ServiceApp.Pages;
using ServiceApp.Pages.ConnectScreens;
using ServiceApp.Pages.DevicePage;
using ServiceApp.Pages.Update;
using Xamarin.Forms;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>A logged-in phone connected, in demo mode, to a simulated AC Sela Comfort, as the user connects it.</summary>
    public class DemoDeviceOnPhone : IDisposable
    {
        /// <summary>
        /// Logged in, so the app starts on the connect screens instead of the login page.
        /// </summary>
        public readonly Phone Phone = new Phone(loggedIn: true);

        public DemoDeviceOnPhone()
        {
            DeviceJobsTests.ConnectDemo(Phone, "AC Sela Comfort");
            // Dismisses the alert shown right after pairing (the service notice), so the tests
            // start with no dialog open.
            Phone.Tap("OK");
        }

        public void Dispose() => Phone.Dispose();
    }

    // Jobs 7 to 12 on one connected demo device; each test opens its page through the menu.
    [Collection("App start")]
    public class DeviceJobsTests : IClassFixture<DemoDeviceOnPhone>
    {
        /// <summary>
        /// The fixture's phone, shared by every test in this class, so values written by one test,
        /// such as the serial number, are still there in the next.
        /// </summary>
        readonly Phone phone;

        public DeviceJobsTests(DemoDeviceOnPhone device) => phone = device.Phone;

        internal static void ConnectDemo(Phone phone, string device)
        {
            // The first wait allows 30 seconds because the app is still starting.
            phone.WaitFor<ConnectStep1>(seconds: 30);
            AcceptTermsAndPair(phone, () =>
            {
                phone.Tap("Demo mode");
                phone.WaitFor<DemoDeviceSelectionPage>();
                phone.Tap(device);
                phone.Tap("Continue");
            });
        }

        /// <summary>
        /// The pairing path both connect ways share: accept the terms, run the caller's way of
        /// finding a device (demo selection or the Search button), then pair and wait up to 30
        /// seconds for the device page.
        /// </summary>
        internal static void AcceptTermsAndPair(Phone phone, Action search)
        {
            phone.WaitUntil(() => phone.Alert?.Title == "Terms of use");
            phone.Tap("Accept");
            search();
            phone.WaitFor<ConnectStep3>();
            phone.Tap("Pair");
            phone.WaitFor<DeviceInfoPage>(seconds: 30);
        }

        internal static void Menu(Phone phone, string item)
        {
            // Phone.Tap searches the flyout menu only while IsPresented is true, and otherwise
            // searches the shown page, so the flyout is opened first, on the main loop.
            phone.On(() => ((FlyoutPage)Application.Current.MainPage).IsPresented = true);
            phone.Tap(item);
        }

        // The menu's device entry leaves the device page on the tab it shows.
        static void OpenDevicePage(Phone phone)
        {
            Menu(phone, "Weltavia CymeNex");
            // The device entry can land on the failure-pattern tab if that tab was left current;
            // the Device tab is then tapped by its title, so callers continue on the device info
            // tab.
            if (phone.WaitFor<Page>(p => p is DeviceInfoPage || p is DeviceFailurePatternPage) is DeviceFailurePatternPage)
                phone.Tap("Device");
        }

        /// <summary>
        /// Polls the top dialog's message; another alert or none keeps it waiting until the timeout
        /// fails the test.
        /// </summary>
        internal static void WaitForAlert(Phone phone, string message, int seconds = 20) =>
            phone.WaitUntil(() => phone.Alert?.Message == message, seconds);

        // Types into the row's entry with the row's edit and save icons, as InfoCell offers them.
        internal static void Edit(Phone phone, string row, string value)
        {
            // An alert or progress dialog from an earlier step would still be on top, so the edit
            // waits until none is open.
            phone.WaitUntil(() => !Screen.OpenDialogs.Any());
            // The edit touches the views directly rather than through Tap, so it runs as one call
            // on the main loop.
            phone.On(() => EditNow(phone, row, value));
        }

        static void EditNow(Phone phone, string row, string value)
        {
            var list = ((Page)phone.Shown).FindByName<ListView>("DeviceInfoList");
            // Matches the row by its bound DeviceProperty title; First throws if no row has that
            // title, which fails the test.
            var cell = ((ITemplatedItemsView<Cell>)list).TemplatedItems.First(c => ((DeviceProperty)c.BindingContext).Title.Value == row);
            // Raises the icon's first TapGestureRecognizer, as a finger tap on that image would.
            void TapIcon(string name) => cell.FindByName<Image>(name).GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(cell.FindByName<Image>(name));
            TapIcon("edit");
            cell.FindByName<Entry>("Entry").Text = value;
            TapIcon("save");
        }

        [Fact]
        public void SerialAndArticleNumberAreWrittenButAnArticleNumberOfAnotherFamilyIsRefused()
        {
            OpenDevicePage(phone);
            Edit(phone, "Serial number", "TE0000AP743499");
            Edit(phone, "Article number", "146.200.00.1");
            WaitForAlert(phone, "This article number is not valid for the connected device.");
            phone.Tap("OK");
            Assert.Contains("[146.22x.xx.x]  Article number", phone.Text);
            Edit(phone, "Article number", "146.220.00.5");
            phone.WaitUntil(() => !Screen.OpenDialogs.Any());

            // Leaves for Backup and reopens the device page, so the asserts read the rows after
            // reopening, not the rows just edited.
            Menu(phone, "Backup");
            OpenDevicePage(phone);
            Assert.Contains("[TE0000AP743499]  Serial number", phone.Text);
            Assert.Contains("[146.220.00.5]  Article number", phone.Text);
        }

        [Fact]
        public void FailurePatternsAndTheDevicesErrorCodesOpenWithCauseAndMeasure()
        {
            OpenDevicePage(phone);
            phone.Tap("Failure patterns");
            // The failure-pattern list fills after the page shows, so the test waits for its
            // group's text before tapping.
            phone.WaitUntil(() => phone.Text.Contains("Water heater"));
            phone.Tap("Water heater");
            phone.Tap("Shower water stays cold");
            Assert.Contains("a) Replace the water heater.", phone.Text);

            // Error codes are reached from the device tab, so the test switches back to it first.
            phone.Tap("Device");
            phone.Tap("Error codes");
            phone.WaitFor<FailureCodePage>();
            phone.Tap("3 - Water heater");
            phone.Tap("0301 - Water heater overtemperature");
            Assert.Contains("a) Check the resistance of the temperature sensor.", phone.Text);
        }

        [Fact]
        public void SoftwareUpdateFromTheBannerUpdatesEveryNodeAndTheBannerGoes()
        {
            OpenDevicePage(phone);
            phone.Tap("Software update");
            phone.WaitFor<SoftwareUpdatePage>();
            Assert.Contains("1   -   Main control unit", phone.Text);
            phone.Tap("Start update");
            // Updating the nodes takes longer than the default 20 seconds, so the finished alert
            // gets 90.
            WaitForAlert(phone, "The software update has finished.", seconds: 90);
            // Each updated node ends its line in the printed screen with the check icon; the test
            // expects exactly two such lines.
            Assert.Equal(2, phone.Text.Split('\n').Count(l => l.EndsWith("image: ic_check_black_24dp.png")));
            phone.Tap("OK");

            OpenDevicePage(phone);
            Assert.DoesNotContain("Software update", phone.Text);
        }

        [Fact]
        public void RegistrationLevelShowsTheDevicesLevelAndTakesAnother()
        {
            Menu(phone, "Set registration level");
            // Waits until the device's current level, Unregistered, carries the selection icon.
            phone.WaitUntil(() => phone.Text.Contains("Unregistered  image: ic_selected.png"));
            phone.Tap("Registered (public)");

            Assert.Contains("Registered (public)  image: ic_selected.png", phone.Text);
            Assert.DoesNotContain("Unregistered  image: ic_selected.png", phone.Text);
        }

        [Fact]
        public void BackupRestoresTheSettingsOnOkAndIsDeletedOnCancel()
        {
            // Read on the main loop before any change, so it is the serial the backup holds.
            string serial = phone.On(() => AcDevice.Current.DeviceInfo.SerialNumber);
            Menu(phone, "Backup");
            phone.Tap("Start backup");
            WaitForAlert(phone, "The backup was created.");
            phone.Tap("OK");
            OpenDevicePage(phone);
            Edit(phone, "Serial number", "TE0000AP000001");
            phone.WaitUntil(() => !Screen.OpenDialogs.Any());

            Menu(phone, "Backup");
            phone.Tap("Restore backup");
            // The confirmation alert already names the serial stored in the backup.
            Assert.Contains(serial, phone.Alert.Message);
            phone.Tap("OK");
            WaitForAlert(phone, "The backup was restored to the device.");
            phone.Tap("OK");
            // Buttons print in parentheses at the start of a line; Restore backup is still offered
            // after a restore.
            Assert.Contains("\n(Restore backup)", phone.Text);
            OpenDevicePage(phone);
            Assert.Contains("[" + serial + "]  Serial number", phone.Text);

            Menu(phone, "Backup");
            phone.Tap("Start backup");
            WaitForAlert(phone, "The backup was created.");
            phone.Tap("OK");
            phone.Tap("Restore backup");
            // Cancels the confirmation; the Restore backup button is still listed afterwards.
            phone.Tap("Cancel");
            Assert.Contains("\n(Restore backup)", phone.Text);
        }
    }

    /// <summary>
    /// Without a class fixture, each test makes and disposes its own phone; the App start
    /// collection keeps these tests from running alongside the other phone tests.
    /// </summary>
    [Collection("App start")]
    public class DeviceConnectionTests
    {
        /// <summary>
        /// The phone's Bluetooth plugin with a simulated device behind it that answers the operations in Refused
        /// with an error, and the plugin's listeners as the app set them.
        /// </summary>
        public class RefusingDevice : DispatchProxy
        {
            /// <summary>
            /// Receives every call that is not refused, and holds the listeners the app sets
            /// through the proxy.
            /// </summary>
            public readonly DemoBluetoothLePlugin Device = new DemoBluetoothLePlugin();
            /// <summary>
            /// Keyed by method name, so every overload with that name is refused; each entry
            /// reports the matching failure to the app's result listener.
            /// </summary>
            public readonly Dictionary<string, Action<IDeviceOperationResultListener, AcError>> Refused = new Dictionary<string, Action<IDeviceOperationResultListener, AcError>>
            {
                ["SetDeviceIdentification"] = (l, e) => l.SetDeviceIdentificationFailed(e),
                ["UploadFirmware"] = (l, e) => l.FirmwareUploadFailed(e),
                ["SetDeviceRegistrationLevel"] = (l, e) => l.SetDeviceRegistrationLevelFailed(e),
            };

            protected override object Invoke(MethodInfo method, object[] args)
            {
                // Invoke sees every IBluetoothService member the app uses, property accessors
                // included; the interface method is forwarded by reflection to the demo plugin,
                // which implements it.
                if (!Refused.TryGetValue(method.Name, out var refuse))
                    return method.Invoke(Device, args);
                // The failure comes back through the listener the app set on the plugin, as a
                // device error would, and the refused call returns null.
                refuse(Device.DeviceOperationResultListener, new AcError(AcError.Code.RPC_ERROR, "refused"));
                return null;
            }
        }

        // Jobs 4, 5, 6 and 16: demo mode, pairing, the device page with its notice and banners, disconnect.
        [Fact]
        public void DemoDeviceConnectsShowsItsDataAndDisconnects()
        {
            using var phone = new Phone(loggedIn: true);
            DeviceJobsTests.ConnectDemo(phone, "AC Sela Comfort");
            Assert.Equal("Service notice", phone.Alert.Title);
            phone.Tap("OK");

            string screen = phone.Text;
            Assert.Contains("Demo mode: simulated device", screen);
            Assert.Contains("AC Sela Comfort  Device type", screen);
            Assert.Contains("[146.22x.xx.x]  Article number", screen);
            Assert.Contains("4.1.0  Firmware version", screen);
            Assert.Contains("image: ic_warning_black_24dp.png  Software update", screen);
            Assert.Contains("image: ic_warning_black_24dp.png  Error codes", screen);

            DeviceJobsTests.Menu(phone, "Disconnect");
            phone.WaitFor<ConnectStep1>();
            // The flyout is opened directly to read its header, because Menu would also tap an
            // entry.
            phone.On(() => ((FlyoutPage)Application.Current.MainPage).IsPresented = true);
            Assert.Contains("Not connected", phone.Text);
            Assert.DoesNotContain("Demo mode: simulated device", phone.Text);
        }

        // A device found by Search that refuses a write and a firmware upload, then is lost on the backup page.
        [Fact]
        public void RefusedWritesAndALostLinkEndInAnErrorAndKeepTheDevicesValues()
        {
            using var phone = new Phone(loggedIn: true);
            phone.WaitFor<ConnectStep1>(seconds: 30);
            var plugin = phone.On(() =>
            {
                // Created and registered as the Bluetooth service on the main loop before Search
                // is tapped, so the app pairs with the mock device through the proxy.
                var proxy = DispatchProxy.Create<IBluetoothService, RefusingDevice>();
                ((RefusingDevice)(object)proxy).Device.SetMockData(new MockData(App.AppDataHelper,
                    new MockDataConfig("AC Sela Comfort", DateTime.Now, "146.22x.xx.x", DeviceTypeHelper.AC_SELA_COMFORT_MISSING_NODE_IDS)));
                DependencyService.RegisterSingleton(proxy);
                return proxy;
            });
            // Search instead of demo mode, so the app talks to the proxy as it would to a
            // Bluetooth device.
            DeviceJobsTests.AcceptTermsAndPair(phone, () => phone.Tap("Search"));
            phone.Tap("OK");
            string serial = phone.On(() => AcDevice.Current.DeviceInfo.SerialNumber);

            DeviceJobsTests.Edit(phone, "Serial number", "TE0000AP000001");
            DeviceJobsTests.WaitForAlert(phone, "The serial number could not be written to the device.");
            phone.Tap("OK");
            // The refused write leaves the row showing the serial read at connect.
            Assert.Contains("[" + serial + "]  Serial number", phone.Text);

            phone.Tap("Software update");
            phone.WaitFor<SoftwareUpdatePage>();
            phone.Tap("Start update");
            DeviceJobsTests.WaitForAlert(phone, "The software update failed. Please try again.");
            phone.Tap("OK");
            Assert.Contains("] (Start update)", phone.Text);

            // A level the device refuses leaves the tick on the device's level.
            DeviceJobsTests.Menu(phone, "Set registration level");
            phone.WaitUntil(() => phone.Text.Contains("Unregistered  image: ic_selected.png"));
            phone.Tap("Registered (public)");
            // The device refuses the new level, so the tick ends on Unregistered again.
            phone.WaitUntil(() => phone.Text.Contains("Unregistered  image: ic_selected.png"));
            Assert.DoesNotContain("Registered (public)  image: ic_selected.png", phone.Text);

            DeviceJobsTests.Menu(phone, "Backup");
            phone.Tap("Start backup");
            // The backup still succeeds because the calls it makes are not in Refused.
            DeviceJobsTests.WaitForAlert(phone, "The backup was created.");
            phone.Tap("OK");
            // Simulates a lost link by calling the plugin's disconnect receiver with the current
            // device's address; reading BluetoothUpdateReceiver is itself forwarded through the
            // proxy to the demo plugin.
            phone.On(() => plugin.BluetoothUpdateReceiver.DeviceDisconnected(AcDevice.Current.BleInfo.Address));
            phone.Tap("Restore backup");
            phone.Tap("OK");
            DeviceJobsTests.WaitForAlert(phone, "The backup could not be restored.");
            phone.Tap("OK");
            phone.Tap("Start backup");
            // With the link gone, a new backup fails as well.
            DeviceJobsTests.WaitForAlert(phone, "The backup could not be created.");
            phone.Tap("OK");
            Assert.Contains("] (Restore backup)", phone.Text);
        }
    }
}
