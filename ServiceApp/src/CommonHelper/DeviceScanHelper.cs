using System;
using System.Collections.Generic;
using System.Linq;
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Scans for devices through the active plugin and keeps what the last scan found. Plugin
    /// callbacks may come from any thread; they are all handled on the main thread, so the found
    /// devices and the listener calls live there.
    /// </summary>
    public class DeviceScanHelper : IScanListener
    {
        /// <summary>
        /// The service every supported device offers.
        /// </summary>
        private const string AC_SERVICE_UUID = "00003da0-0000-1000-8000-00805f9b34fb";
        /// <summary>
        /// Time the plugin gets beyond the scan duration to report the end of the scan.
        /// </summary>
        private const int SCAN_TIMEOUT_TOLERANCE_MILLIS = 5000;

        private static DeviceScanHelper mInstance;

        private Listener listener;
        private string deviceAddress;
        private TimeoutTimer scanTimeoutTimer;
        private Dictionary<string, int> rssiValues = new Dictionary<string, int>();

        public static DeviceScanHelper Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new DeviceScanHelper();
                return mInstance;
            }
        }

        /// <summary>
        /// Devices of the last scan by address.
        /// </summary>
        public Dictionary<string, BTDevice> FoundDevices { get; private set; } = new Dictionary<string, BTDevice>();

        /// <summary>
        /// The found device with the strongest signal, or null when nothing was found.
        /// </summary>
        public BTDevice DeviceInProximity
        {
            get
            {
                return FoundDevices.Values
                    .OrderByDescending(device => rssiValues.TryGetValue(device.BleInfo.Address, out int rssi) ? rssi : int.MinValue)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Registers with the active plugin, which may have changed with demo mode, and forgets
        /// earlier results.
        /// </summary>
        public void Initialize()
        {
            ServiceProvider.BluetoothLePlugin.ScanListener = this;
            FoundDevices.Clear();
            rssiValues.Clear();
        }

        /// <summary>
        /// Starts a scan of scanDurationMillis. With a deviceAddress only that device is taken and
        /// the scan stops as soon as it shows up. The listener gets OnScanStarted, then
        /// OnScanStopped, or OnScanFailed when Bluetooth is off, or OnScanTimeout when the plugin
        /// never reports the end of the scan.
        /// </summary>
        public void ScanForDevices(int scanDurationMillis, bool onlyDevicesRequestingConnect, Listener listener, string deviceAddress = null)
        {
            var btService = ServiceProvider.BluetoothLePlugin;
            this.listener = listener;
            this.deviceAddress = deviceAddress;
            FoundDevices.Clear();
            rssiValues.Clear();

            if (!btService.BTEnabled)
            {
                this.Log("Bluetooth not enabled.");
                this.listener = null;
                MethodUtils.CallActionOnMainThread(() => listener.OnScanFailed(new AcError(AcError.Code.Unavailable, "Bluetooth is not enabled!")));
                return;
            }

            MethodUtils.CallActionOnMainThread(listener.OnScanStarted);
            btService.ScanListener = this;
            stopScanTimeoutTimer();
            scanTimeoutTimer = TimeoutTimer.Start(() => MethodUtils.CallActionOnMainThread(scanTimeout), scanDurationMillis + SCAN_TIMEOUT_TOLERANCE_MILLIS);
            btService.StartScanning(AC_SERVICE_UUID, scanDurationMillis, onlyDevicesRequestingConnect);
        }

        /// <summary>
        /// A running scan ends and its listener gets OnScanStopped.
        /// </summary>
        public void StopScan()
        {
            ServiceProvider.BluetoothLePlugin.StopScanning();
        }

        #region IScanListener

        public void foundDevice(BTDevice device)
        {
            MethodUtils.CallActionOnMainThread(() =>
            {
                if (listener == null || (deviceAddress != null && deviceAddress != device.BleInfo.Address))
                {
                    return;
                }

                this.Log(device.BleInfo.Address);
                FoundDevices[device.BleInfo.Address] = device;
                if (deviceAddress != null)
                {
                    StopScan();
                }
            });
        }

        public void updateRssiForDevice(string deviceAddress, int newRssi)
        {
            MethodUtils.CallActionOnMainThread(() => rssiValues[deviceAddress] = newRssi);
        }

        public void updateRSVersionForDevice(string deviceAddress, int rsVersion)
        {
            MethodUtils.CallActionOnMainThread(() =>
            {
                if (FoundDevices.ContainsKey(deviceAddress))
                {
                    FoundDevices[deviceAddress].RsVersion = rsVersion;
                }
            });
        }

        public void updateDeviceTypeFromSapNumber(string deviceAddress, string sapNumber)
        {
            MethodUtils.CallActionOnMainThread(() =>
            {
                if (FoundDevices.ContainsKey(deviceAddress))
                {
                    FoundDevices[deviceAddress].setDeviceTypeFromSapNumber(sapNumber);
                }
            });
        }

        public void scanStopped()
        {
            MethodUtils.CallActionOnMainThread(() =>
            {
                var scanListener = finishScan();
                if (scanListener != null)
                {
                    this.Log($"{FoundDevices.Count} device(s) found.");
                    scanListener.OnScanStopped();
                }
            });
        }

        #endregion

        #region private methods

        private void scanTimeout()
        {
            var scanListener = finishScan();
            if (scanListener != null)
            {
                this.Log("Plugin did not report the end of the scan.");
                ServiceProvider.BluetoothLePlugin.StopScanning();
                scanListener.OnScanTimeout();
            }
        }

        /// <summary>
        /// Returns the listener of the running scan, or null when no scan is running, and ends it.
        /// </summary>
        private Listener finishScan()
        {
            stopScanTimeoutTimer();
            var scanListener = listener;
            listener = null;
            return scanListener;
        }

        private void stopScanTimeoutTimer()
        {
            if (scanTimeoutTimer != null)
            {
                scanTimeoutTimer.Stop();
                scanTimeoutTimer = null;
            }
        }

        #endregion

        public interface Listener
        {
            void OnScanStarted();

            void OnScanStopped();

            void OnScanFailed(AcError error);

            void OnScanTimeout();
        }
    }
}
