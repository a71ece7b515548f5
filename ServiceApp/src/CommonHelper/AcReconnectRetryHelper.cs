using System;
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Reconnects a device that was lost, for example after a reboot. One reconnect cycle makes up
    /// to maxReconnectAttempts attempts, each after the reconnect delay: scan for the device's
    /// address, initialize the device from the scan result, connect. Only one reconnect runs at a
    /// time; a new one replaces the old.
    /// </summary>
    public class AcReconnectRetryHelper : DeviceScanHelper.Listener
    {
        private const int SCAN_DURATION_MILLIS = 6000;
        /// <summary>
        /// Cycles a manual reconnect may run in all, the first one included.
        /// </summary>
        private const int MAX_RECONNECT_CYCLES = 2;

        private static AcReconnectRetryHelper mInstance;

        private ICymeNexDevice device;
        private string deviceAddress;
        private int reconnectDelayMillis;
        private ReconnectListener listener;
        private int maxReconnectAttempts;
        private bool manualReconnect;
        private bool scanForDevice;
        private bool fillExtendedStatistics;

        private int reconnectAttempt;
        private int reconnectCycle;
        private bool scanRunning;
        private TimeoutTimer delayTimer;

        public static AcReconnectRetryHelper Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new AcReconnectRetryHelper();
                return mInstance;
            }
        }

        /// <summary>
        /// manualReconnect: the user is asked and may start further cycles
        /// (ContinueWithNextReconnectCycle) after the device was not found; it ends with
        /// CancelManualReconnect. scanForDevice: find the device by a scan before each connect,
        /// which a destroyed device needs to be initialized again. fillExtendedStatistics is
        /// passed on to the device's Connect.
        /// </summary>
        public void ReconnectToDevice(ICymeNexDevice device, string deviceAddress, int reconnectDelayMillis, ReconnectListener listener, int maxReconnectAttempts, bool manualReconnect, bool scanForDevice, bool fillExtendedStatistics)
        {
            CancelReconnect();

            this.Log(deviceAddress);
            this.device = device;
            this.deviceAddress = deviceAddress;
            this.reconnectDelayMillis = reconnectDelayMillis;
            this.listener = listener;
            this.maxReconnectAttempts = maxReconnectAttempts;
            this.manualReconnect = manualReconnect;
            this.scanForDevice = scanForDevice;
            this.fillExtendedStatistics = fillExtendedStatistics;

            reconnectCycle = 1;
            startReconnectCycle();
        }

        /// <summary>
        /// True while a manual reconnect that ended without success may run one more cycle.
        /// </summary>
        public bool NextReconnectCycleAllowed
        {
            get { return reconnectRunning && manualReconnect && reconnectCycle < MAX_RECONNECT_CYCLES; }
        }

        public void ContinueWithNextReconnectCycle()
        {
            if (NextReconnectCycleAllowed)
            {
                reconnectCycle++;
                startReconnectCycle();
            }
            else
            {
                this.Log("called, but no further reconnect cycle allowed.");
            }
        }

        /// <summary>
        /// Stops whatever reconnect runs; its listener hears nothing more.
        /// </summary>
        public void CancelReconnect()
        {
            if (reconnectRunning)
            {
                this.LogMethodCall();
                stopDelayTimer();
                if (scanRunning)
                {
                    scanRunning = false;
                    DeviceScanHelper.Instance.StopScan();
                }
                cleanup();
            }
        }

        /// <summary>
        /// Ends a manual reconnect; an automatic one keeps running.
        /// </summary>
        public void CancelManualReconnect()
        {
            if (reconnectRunning && manualReconnect)
            {
                CancelReconnect();
            }
            else
            {
                this.Log("called, but no manual reconnect running.");
            }
        }

        #region DeviceScanHelper.Listener

        public void OnScanStarted()
        {
            if (scanRunning)
            {
                listener.ScanStartSuccess();
            }
        }

        public void OnScanStopped()
        {
            if (scanRunning)
            {
                scanRunning = false;
                if (DeviceScanHelper.Instance.FoundDevices.ContainsKey(deviceAddress))
                {
                    device.ForceInitializeWithDeviceInProximity();
                    connect();
                }
                else
                {
                    retryOrFinish(l => l.DeviceNotFound());
                }
            }
        }

        public void OnScanFailed(AcError error)
        {
            if (scanRunning)
            {
                scanRunning = false;
                this.Log(error?.Message);
                finish(l => l.ScanStartFailed());
            }
        }

        public void OnScanTimeout()
        {
            if (scanRunning)
            {
                scanRunning = false;
                retryOrFinish(l => l.DeviceNotFound());
            }
        }

        #endregion

        #region private methods

        private bool reconnectRunning => listener != null;

        private void startReconnectCycle()
        {
            this.Log($"cycle {reconnectCycle}");
            reconnectAttempt = 0;
            startNextAttemptAfterDelay();
        }

        private void startNextAttemptAfterDelay()
        {
            reconnectAttempt++;
            delayTimer = TimeoutTimer.Start(() => MethodUtils.CallActionOnMainThread(startAttempt), reconnectDelayMillis);
        }

        private void startAttempt()
        {
            delayTimer = null;
            if (!reconnectRunning)
            {
                return;
            }

            this.Log($"attempt {reconnectAttempt} of {maxReconnectAttempts}");
            if (scanForDevice)
            {
                scanRunning = true;
                DeviceScanHelper.Instance.ScanForDevices(SCAN_DURATION_MILLIS, false, this, deviceAddress);
            }
            else
            {
                connect();
            }
        }

        private void connect()
        {
            listener.ReconnectStarted();
            var reconnectListener = listener;
            device.Connect(() =>
            {
                if (listener == reconnectListener)
                {
                    cleanup();
                    reconnectListener.ReconnectSuccess();
                }
            }, (error) =>
            {
                if (listener == reconnectListener)
                {
                    this.Log(error?.Message);
                    retryOrFinish(l => l.ReconnectFailed());
                }
            }, fillExtendedStatistics);
        }

        private void retryOrFinish(Action<ReconnectListener> outcome)
        {
            if (reconnectAttempt < maxReconnectAttempts)
            {
                startNextAttemptAfterDelay();
            }
            else
            {
                finish(outcome);
            }
        }

        /// <summary>
        /// A manual reconnect stays open for another cycle until it is cancelled; an automatic one
        /// ends here.
        /// </summary>
        private void finish(Action<ReconnectListener> outcome)
        {
            var reconnectListener = listener;
            if (!manualReconnect)
            {
                cleanup();
            }
            outcome(reconnectListener);
        }

        private void stopDelayTimer()
        {
            if (delayTimer != null)
            {
                delayTimer.Stop();
                delayTimer = null;
            }
        }

        private void cleanup()
        {
            device = null;
            deviceAddress = null;
            listener = null;
            manualReconnect = false;
            reconnectAttempt = 0;
            reconnectCycle = 0;
        }

        #endregion

        public interface ReconnectListener
        {
            void ScanStartSuccess();

            void ScanStartFailed();

            void DeviceNotFound();

            void ReconnectStarted();

            void ReconnectSuccess();

            void ReconnectFailed();
        }
    }
}
