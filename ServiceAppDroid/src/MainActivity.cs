/*
 * Starts the Android side of the app: it initialises Essentials, Forms and the current-activity
 * plugin, registers the Android implementations of the shared service interfaces, connects the
 * Bluetooth LE bulk-transfer initiator to the registered Bluetooth service, and then loads the
 * Forms App. After start-up the activity plays two parts for other code. It keeps callbacks by
 * request code and hands activity results to them. It also passes scan, connect and bulk-service
 * calls on to the initiator and holds the proxy and uploader of the current connection. Permission
 * answers go on to DroidPermissionService.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using BTLibAbstractions;
using BTLibWrapperAndroid;
using Com.Weltavia.Cymenex.Bleapi.Blebulk;
using Com.Weltavia.Cymenex.Bleapi.Blemanager.Blenativewrapper;
using Com.Weltavia.Cymenex.Bleapi.Bleproxi;
using NativeServicesAbstractions.NativeServices;
using NativeServicesAndroid.Services;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ServiceApp.Droid
{
    /// <summary>
    /// The app's only activity: starts Forms with the Android services and is the bridge the
    /// Bluetooth plugin reaches through CrossCurrentActivity (activity results, BLE stack).
    /// </summary>
    [Activity(Label = "ServiceApp", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity, IActivityBridge, IBleHelper
    {
        #region fields
        /// <summary>
        /// One callback per request code; an entry stays until UnregisterActivityResultCallback
        /// removes it, so it fires for every later result with that code.
        /// </summary>
        private readonly Dictionary<int, Action<Result, Intent>> activityResultCallbacks = new Dictionary<int, Action<Result, Intent>>();
        private BleAbs bleAbs;
        /// <summary>
        /// Set in OnCreate; the scan, connect and register calls below all go through it, so they
        /// need OnCreate to have run first.
        /// </summary>
        private BleBulkTransferInitiator bleInitiator;
        #endregion

        #region Lifecycle
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            CrossCurrentActivity.Current.Init(this, savedInstanceState);

            // Must come before the initiator setup below, which fetches the Bluetooth service from
            // DependencyService.
            RegisterServices();

            // The plugin hears scan, connect and register events from the initiator.
            bleAbs = new BleAbs(new BleService());
            bleInitiator = new BleBulkTransferInitiator(bleAbs);
            bleInitiator.Init();
            // The cast succeeds only if the type registered for IBluetoothService also implements
            // the listener interface; otherwise it throws an InvalidCastException.
            bleInitiator.AddListener((IBleBulkTransferInitiatorListener)DependencyService.Get<IBluetoothService>());

            // Loaded last, so every service is registered and the initiator is listening before
            // any App code runs.
            LoadApplication(new App());
        }

        private void RegisterServices()
        {
            DependencyService.Register<IBluetoothService, DroidBluetoothLePlugin>();
            DependencyService.Register<IFileService, DroidFileSystemService>();
            DependencyService.Register<ILocalizeService, DroidLocalizeService>();
            DependencyService.Register<ISendEmail, DroidEmailService>();
            DependencyService.Register<IHud, DroidHud>();
            DependencyService.Register<IAppService, DroidAppService>();
            DependencyService.Register<IDeviceService, DroidDeviceService>();
            DependencyService.Register<IDownloadService, DroidDownloadService>();
            DependencyService.Register<ITestService, DroidTestService>();
            DependencyService.Register<IExternBrowser, DroidExternBrowser>();
            DependencyService.Register<IRateAppService, DroidRateAppService>();
            DependencyService.Register<IKeyboardService, DroidKeyboardService>();
            DependencyService.Register<IDialogService, DroidDialogService>();
            DependencyService.Register<IStatusBarService, DroidStatusBarService>();
            DependencyService.Register<IPermissionService, DroidPermissionService>();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // The permission service sees the answer first and ignores request codes other than
            // its own.
            DroidPermissionService.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        #endregion

        #region IActivityBridge
        public bool RegisterActivityResultCallbackForCode(int requestCode, Action<Result, Intent> callback)
        {
            // Returns false and keeps the earlier callback when the code is already registered.
            return activityResultCallbacks.TryAdd(requestCode, callback);
        }

        public bool UnregisterActivityResultCallback(int requestCode)
        {
            return activityResultCallbacks.Remove(requestCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // The callback runs after base handling; results whose code has no callback reach only
            // the base class.
            if (activityResultCallbacks.TryGetValue(requestCode, out var callback))
            {
                callback(resultCode, data);
            }
        }
        #endregion

        #region IBleHelper
        /// <summary>
        /// Null until RegisterToBulkService runs, and null again after DeviceDisconnected.
        /// </summary>
        public AcProxi GacProxi { get; private set; }

        public BleUploader GacBleUploader { get; private set; }

        public void StartLeDeviceScan(long scanTime, string serviceUuidFilter)
        {
            bleInitiator.DiscoverDevices(scanTime, serviceUuidFilter);
        }

        public void StopLeDeviceScan()
        {
            bleInitiator.StopDiscoveringDevices();
        }

        public void Connect(string btAddress)
        {
            bleInitiator.Connect(btAddress);
        }

        public void Disconnect()
        {
            bleInitiator.Disconnect();
        }

        public void DeviceDisconnected()
        {
            // Only clears the connection's proxy and uploader and makes no initiator call;
            // Disconnect is the call that asks the initiator to drop the link.
            GacProxi = null;
            GacBleUploader = null;
        }

        public void ScanForBulkService()
        {
            bleInitiator.ScanForBulkService();
        }

        /// <summary>
        /// Proxy and uploader share one handler on the connection, and exist before the initiator
        /// reports OnRegistered.
        /// </summary>
        public void RegisterToBulkService(string btAddress)
        {
            // Each call builds a new handler, so registering again replaces the previous proxy and
            // uploader.
            GacProxi = new AcProxi(new BleBulkTransferHandler(bleAbs));
            GacBleUploader = new BleUploader(GacProxi);
            bleInitiator.RegisterToBulkService(btAddress);
        }
        #endregion
    }
}
