using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using BTLibAbstractions;
using CommonHelper;
using NativeServicesAbstractions.NativeServices;
using ServiceApp.Helper;
using ServiceApp.Model;
using ServiceApp.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace ServiceApp.Tests
{
    [Collection("AppSingletons")]
    public class ServiceAppTests
    {
        /// <summary>
        /// Connects to the device in proximity once the scan is over, as ConnectStep2 does.
        /// </summary>
        class ConnectAfterScan : DeviceScanHelper.Listener
        {
            public bool Connected;
            public void OnScanStarted() { }
            public void OnScanFailed(AcError error) { }
            public void OnScanTimeout() { }
            public void OnScanStopped()
            {
                AcDevice.Current.ForceInitializeWithDeviceInProximity();
                AcDevice.Current.Connect(() => Connected = true, null, false);
            }
        }

        // The app's own file service, on a phone of its own: app statics keep the instance they first get.
        static readonly IFileService Files = new DroidFileSystemService();

        static ServiceAppTests()
        {
            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory("phone").FullName);
            // The app reads its data through the file service and answers device results on the
            // main thread, as on the phone.
            Forms.Init(null, null);
            DependencyService.RegisterSingleton<IFileService>(Files);
            DependencyService.Register<IDeviceService, DroidDeviceService>();
            if (MainThreadLoop.Instance.Thread == null)
                new Thread(MainThreadLoop.Instance.Run) { IsBackground = true }.Start();
        }

        [Fact]
        public void FirmwareVersionIsTheFirstPackageWhoseNodeVersionsAllMatchTheConnectedDevice()
        {
            // A demo LannoNo classic: its nodes report the RS versions of the bundled firmware files.
            const string sap = "146.20x.xx.x";
            string appData = Path.Combine(Files.BasePath, "appdata");
            string firmware = Path.Combine(appData, "firmware_2.0", FileHelper.GetFolderForDeviceType(DeviceTypeHelper.GetDeviceType(sap)));
            Directory.CreateDirectory(firmware);
            File.WriteAllText(Path.Combine(appData, "settings.json"), "{ \"device_api_min_rs\": {} }");
            File.WriteAllText(Path.Combine(firmware, "0x01_RS0102_TS0017.bin"), "fw");
            File.WriteAllText(Path.Combine(firmware, "0x02_RS0201_TS0009.bin"), "fw");
            File.WriteAllText(Path.Combine(firmware, "FWPackageVersion.csv"),
                "FW package|01|02\n3.0.0|0102|0202\n2.9.0|0102|0201\r\n2.8.0|0102|0201\n");
            App.AppDataHelper.LoadLocalData();

            ServiceProvider.SetDemoModeWithData(true, new MockData(App.AppDataHelper,
                new MockDataConfig("demo", DateTime.Now, sap, DeviceTypeHelper.LANNONO_CLASSIC_MISSING_NODE_IDS)));
            Assert.Equal("--", DeviceFirmwareVersionHelper.FirmwareVersionString);

            var connect = new ConnectAfterScan();
            Device.BeginInvokeOnMainThread(() =>
            {
                DeviceScanHelper.Instance.Initialize();
                DeviceScanHelper.Instance.ScanForDevices(500, false, connect);
            });
            Assert.True(SpinWait.SpinUntil(() => connect.Connected, 30000));

            Assert.Equal("2.9.0", DeviceFirmwareVersionHelper.FirmwareVersionString);
        }
    }
}
