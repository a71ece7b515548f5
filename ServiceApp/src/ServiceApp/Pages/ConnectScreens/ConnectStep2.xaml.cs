/*
 * Runs the second connection step: after an optional wait, it starts a short Bluetooth scan
 * through the shared DeviceScanHelper and reacts to that helper's listener callbacks. Each scan
 * start passes through a timer and then onto the main thread. ScanRunning and RescanNecessary are
 * raised through NotifyPropertyChanged for the page to use. When a scan ends without a manual stop
 * and supported devices were found, the proximity device is initialized and the flow either moves
 * to step 3 or connects first and then opens the update page or the main page. A manual stop or
 * cancel sets a flag so the following stop callback does nothing, and returns to step 1.
 */
using System;
using System.Collections.Generic;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.CustomUI;
using ServiceApp.Model;
using ServiceApp.Pages.DevicePage;
using ServiceApp.Pages.Update;
using ServiceApp.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.ConnectScreens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectStep2 : ServiceAppBasePage, DeviceScanHelper.Listener, IDontReconnect
    {
        /// <summary>
        /// Used for every timed scan start, so with delayScan the first scan begins about 6000 +
        /// 1500 = 7500 ms after construction.
        /// </summary>
        private const int SCAN_DELAY_MILLIS = 1500;
        private const int SCAN_DURATION_MILLIS = 2500;

        private bool _scanRunning = false;
        private bool _rescanNecessary = false;
        private bool _stoppedScanManually = false;

        /// <summary>
        /// Device types left out of the found-device count; a scan that finds only these is treated
        /// like an empty scan and offers a rescan.
        /// </summary>
        private List<DeviceType> _unsupportedDeviceTypes = new List<DeviceType> { DeviceType.UWP_DEVICE };

        public ConnectStep2(bool delayScan = false)
        {
            InitializeComponent();
            AddObservers();
            DeviceScanHelper.Instance.Initialize();

            // With delayScan the waiting HUD covers a fixed 6000 ms pause, and the normal scan
            // delay follows it.
            if (delayScan)
            {
                showProgressHudWithKey("wait_for_device_after_reboot");
                TimeoutTimer.Start(() =>
                {
                    hideProgressHud();
                    StartScanWithDelay(SCAN_DELAY_MILLIS);
                }, 6000);
            }
            else
            {
                StartScanWithDelay(SCAN_DELAY_MILLIS);
            }
        }

        public bool ScanRunning
        {
            get
            {
                return _scanRunning;
            }
            set
            {
                _scanRunning = value;
                NotifyPropertyChanged("ScanRunning");
            }
        }

        public bool RescanNecessary
        {
            get
            {
                return _rescanNecessary;
            }
            set
            {
                _rescanNecessary = value;
                NotifyPropertyChanged("RescanNecessary");
            }
        }

        private string DeviceInProximityAddress
        {
            get
            {
                var address = "UNKNOWN";
                
                if (AcDevice.Current.IsInitialized)
                {
                    address = AcDevice.Current.BleInfo.Address;
                }

                return address;
            }
        }

        private bool IsFoundDevices
        {
            get { return FoundDeviceCount > 0; }
        }

        /// <summary>
        /// Counts only devices whose type is not excluded; for example, with two found devices of
        /// which one is UWP_DEVICE, the result is 1 and IsFoundDevices is true.
        /// </summary>
        private int FoundDeviceCount
        {
            get
            {
                int count = 0;

                foreach (var foundDevice in DeviceScanHelper.Instance.FoundDevices)
                {
                    var foundDeviceType = foundDevice.Value.DeviceType;

                    if (!_unsupportedDeviceTypes.Contains(foundDeviceType))
                    {
                        count ++;
                    }
                }

                return count;
            }
        }

        private bool ProximityDeviceNeedsUpdate
        {
            get
            {
                return !AcDevice.Current.HasMinRs;
            }
        }

        /// <summary>
        /// Stopping here does not set _stoppedScanManually, so a stop callback that follows is
        /// handled like a scan that ended by itself.
        /// </summary>
        protected override void OnDisappearing()
        {
            DeviceScanHelper.Instance.StopScan();
            base.OnDisappearing();
        }

        /// <summary>
        /// Observers are removed only here, so the lost-connection subscription stays active while
        /// the page is merely hidden.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
            RemoveObservers();
        }

        private void AddObservers()
        {
            // The page itself is the subscriber key, which lets RemoveObservers unsubscribe with
            // the same message name.
            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_LOST", (sender) =>
            {
                ConnectFailed();
            });
        }

        private void RemoveObservers()
        {
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_LOST");
        }

        private void ConnectFailed()
        {
            this.LogMethodCall("ConnectFailed");
            ServiceProvider.Hud.Dismiss();
            NavigationHelper.Instance.PushToRoot(Navigation, new ConnectFailed());
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Both layouts are given the container's full height.
            ScanLayout.HeightRequest = MainContainer.Height;
            RescanLayout.HeightRequest = MainContainer.Height;
        }

        private void StartScanWithDelay(int delay)
        {
            TimeoutTimer.Start(() =>
            {
                // StartScan updates the page's properties, so it is moved onto the main thread
                // instead of running in the timer callback.
                Device.BeginInvokeOnMainThread(() =>
                {
                    StartScan();
                });
            }, delay);
        }

        private void StartScan()
        {
            // Keeps a second scan from starting while one is running, for example after a rescan
            // tap during the delayed start.
            if (!ScanRunning)
            {
                RescanNecessary = false;
                ScanRunning = true;
                DeviceScanHelper.Instance.ScanForDevices(SCAN_DURATION_MILLIS, false, this, null);
            }
        }

        private void StopSearchClicked(object sender, EventArgs e)
        {
            // Set before StopScan so that OnScanStopped skips auto-advancing and then clears the
            // flag.
            _stoppedScanManually = true;
            NavigationHelper.Instance.InsertBeforeAndPop(Navigation, new ConnectStep1(), this);
            DeviceScanHelper.Instance.StopScan();
        }

        private void RescanClicked(object sender, EventArgs e)
        {
            StartScan();
        }

        private async void CancelClicked(object sender, EventArgs e)
        {
            // Unlike StopSearchClicked, this stops the scan first and then awaits the navigation.
            _stoppedScanManually = true;
            DeviceScanHelper.Instance.StopScan();
            await NavigationHelper.Instance.InsertBeforeAndPopAsync(Navigation, new ConnectStep1(), this);
        }

        /// <summary>
        /// Sets the same two flags as StartScan, for scans that the helper reports as started.
        /// </summary>
        public void OnScanStarted()
        {
            RescanNecessary = false;
            ScanRunning = true;
        }

        public void OnScanStopped()
        {
            ScanRunning = false;

            // Only a scan that ended by itself advances the flow; the flag is cleared in every
            // case so the next scan starts fresh.
            if (!_stoppedScanManually)
            {
                if (IsFoundDevices)
                {
                    AcDevice.Current.ForceInitializeWithDeviceInProximity();
                    ShowNextScreenOrConnect();
                }
                else
                {
                    RescanNecessary = true;
                }
            }

            _stoppedScanManually = false;
        }

        private void ShowNextScreenOrConnect()
        {
            // A device that fails HasMinRs or has an Unknown type is connected first so
            // ConnectSuccess can send it to the software update; any other device goes to step 3
            // without connecting here.
            if (ProximityDeviceNeedsUpdate || AcDevice.Current.AcDeviceType == DeviceType.Unknown)
            {
                ConnectToProximityDevice();
                return;
            }

            NavigationHelper.Instance.PushToRoot(Navigation, new ConnectStep3());
        }

        private void ConnectToProximityDevice()
        {
            ServiceProvider.Hud.Show(Loca["text_connecting_to_device"].Value, -1f);
            // Here the method group ConnectFailed binds to the AcError overload.
            AcDevice.Current.Connect(ConnectSuccess, ConnectFailed, false);
        }

        private void ConnectSuccess()
        {
            ServiceProvider.Hud.Dismiss();

            // Even after the success callback the connection is checked, and a disconnected device
            // falls through to the failure screen.
            if (AcDevice.Current.IsConnected)
            {
                if (ProximityDeviceNeedsUpdate || AcDevice.Current.AcDeviceType == DeviceType.Unknown)
                {
                    NavigationHelper.Instance.PushToRoot(Navigation, new SoftwareUpdatePage(true));
                    return;
                }

                NavigationHelper.Instance.PushToRoot(Navigation, new DeviceMainPage(true));
                return;
            }

            NavigationHelper.Instance.PushToRoot(Navigation, new ConnectFailed());
        }

        private void ConnectFailed(AcError error)
        {
            ServiceProvider.Hud.Dismiss();
            NavigationHelper.Instance.PushToRoot(Navigation, new ConnectFailed());
        }

        /// <summary>
        /// The alert is not awaited, and RescanNecessary stays true so the user can retry after
        /// enabling Bluetooth.
        /// </summary>
        public void OnScanFailed(AcError error)
        {
            ScanRunning = false;
            RescanNecessary = true;
            DisplayAlert(Loca["error_title"].Value, Loca["error_enable_bt"].Value, Loca["button_ok"].Value);
        }

        /// <summary>
        /// A timeout only ends the scan, and RescanNecessary lets the user retry; it never
        /// advances, even if devices were found.
        /// </summary>
        public void OnScanTimeout()
        {
            ScanRunning = false;
            RescanNecessary = true;
        }
    }
}
