/*
 * Adapts a native BLE proxy library to IBluetoothService. It scans through the current activity's
 * IBleHelper and connects to a scanned device. After service discovery and bulk registration, it
 * wraps the helper's proxy and uploader in a LannoNoService. Connecting is a callback chain:
 * Connect, OnConnect, OnServiceDiscovered, OnRegistered, then a 3000 ms timer before
 * connectSuccess. Request methods forward to lannoNoService only while connected and otherwise
 * fail at once, while the Did* delegate methods turn each TlError into an AcError for
 * DeviceOperationResultListener. Multi-segment reads keep their progress in fields and request the
 * next segment from each callback until the last one arrives.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using System;
using Android.Content.Res;
using System.Threading;
using BTLibAbstractions;
using Com.Weltavia.Cymenex.Bleapi;
using Android.Runtime;
using Plugin.CurrentActivity;
using System.Linq;
using System.Collections.Generic;

namespace BTLibWrapperAndroid
{
    public class DroidBluetoothLePlugin : Java.Lang.Object, Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate, IBluetoothService, Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegate, Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListener
    {
        #region fields
        /// <summary>
        /// Indices in the raw scan record of the five characters that getSapNumber joins into the
        /// SAP number string. The last entry also serves as the minimum record length check.
        /// </summary>
        static int[] SAP_NUMBER_POSITIONS = { 8, 9, 10, 11, 12 };
        /// <summary>
        /// Indices of the two character bytes read by getRsVersionFromRecord. RS_VERSION_LSB is the
        /// higher index, so it alone is checked against the record length.
        /// </summary>
        const int RS_VERSION_MSB = 45;
        const int RS_VERSION_LSB = 46;
        /// <summary>
        /// Fallback and primary indices of the connect flag byte read by isDeviceRequestingConnect.
        /// The fallback byte is read only when the primary byte is zero or out of range.
        /// </summary>
        const int BACKDOOR_CONNECT_BYTE_INDEX = 5;
        const int CONNECT_BYTE_INDEX = 7;
        /// <summary>
        /// Request code that ties the enable-Bluetooth activity result back to the callback
        /// registered in EnableBT and unregistered in enableBTResult.
        /// </summary>
        const int ENABLE_BT_REQUEST_CODE = 1;
        /// <summary>
        /// Throttle threshold for OnDeviceScan. A scan callback is turned into a found device only
        /// when the counter equals this value, so one callback in five creates a BTDevice.
        /// </summary>
        const int FOUND_DEVICE_CALBACK_COUNT = 5;
        /// <summary>
        /// Service UUID that StartScanning hands to BleHelper.StartLeDeviceScan.
        /// </summary>
        const string AC_SERVICE_UUID = "00003da0-0000-1000-8000-00805f9b34fb";
        
        /// <summary>
        /// Devices from the current scan, keyed by Bluetooth address. The dictionary is null until
        /// Initialize runs and is cleared whenever a new scan starts, so Connect can only reach
        /// devices seen since the last StartScanning.
        /// </summary>
        private Dictionary<string, BTDevice> foundBlePeripherals;
        /// <summary>
        /// Device chosen by Connect. Callbacks for other addresses are filtered out through
        /// isSelectedPeripheral, and cleanup sets this back to null.
        /// </summary>
        private BTDevice selectedPeripheral;
        /// <summary>
        /// Set only by connectSuccess, 3000 ms after registration. Together with selectedPeripheral
        /// and lannoNoService it makes up connectedToSelectedPeripheral.
        /// </summary>
        private bool mConnectedToPeripheral;

        /// <summary>
        /// True from StartScanning until the first of StopScanning, OnEndOfScan or
        /// OnDeviceScanError. The guard on this flag limits scanStopped to one call per scan.
        /// </summary>
        private bool mScanning;
        /// <summary>
        /// Copied from the StartScanning argument. When true, OnDeviceScan keeps only devices whose
        /// record passes isDeviceRequestingConnect and stops the scan on the first such device.
        /// </summary>
        private bool onlyDevicesRequestingConnect;
        private bool initialized;
        /// <summary>
        /// Set by Disconnect so that OnDisconnect can tell a requested disconnect
        /// (DisconnectSuccess) from a lost link (DeviceDisconnected).
        /// </summary>
        private bool mDisconnectTriggertByUser;
        /// <summary>
        /// Node whose error segments are being reset. Const.INVALID_INT_VALUE means no reset chain
        /// is running and lets ResetErrorsForNode start one.
        /// </summary>
        private int nodeIdResettingErrorsFor = Const.INVALID_INT_VALUE;

        /// <summary>
        /// Protocol service built in OnRegistered from the helper's proxy and uploader. Every
        /// request method forwards to it, and cleanup drops it.
        /// </summary>
        private LannoNoService lannoNoService;
        
        #region functionDataUsageListeners
        /// <summary>
        /// Accumulators for the segmented error reads. A non-null value means a read is in
        /// progress, which makes GetErrorStatistics or GetErrorsForNode refuse a second start.
        /// </summary>
        private ErrorsStatistic currentErrorStatistic;
        private NodeErrors currentNodeErrors;

        /// <summary>
        /// Counter read over a list of function ids, one request per id. It is non-null while the
        /// chain in DidGetStatisticsCounter is running.
        /// </summary>
        private FunctionUsageStatistic functionUsageStatistic;

        /// <summary>
        /// Timer id being read segment by segment, plus the values gathered so far. Both are reset
        /// when the last segment arrives or the read fails.
        /// </summary>
        private int timerId = Const.INVALID_INT_VALUE;
        private List<int> timerValues;

        /// <summary>
        /// Timestamp id being read segment by segment, plus the positive values gathered so far.
        /// Both are reset in the same way as the timer fields.
        /// </summary>
        private int timestampId = Const.INVALID_INT_VALUE;
        private List<long> timestampsValues;

        /// <summary>
        /// Segment index shared by the error reset, timer and timestamp chains. Each chain sets it
        /// to 0 at the start and after finishing, so each assumes that no other chain using it is
        /// running.
        /// </summary>
        private int currentSegment;
        #endregion

        /// <summary>
        /// Number of scan callbacks since the last processed one; OnDeviceScan compares it with
        /// FOUND_DEVICE_CALBACK_COUNT.
        /// </summary>
        private int foundDeviceCallbackCount;

        #region listeners
        /// <summary>
        /// Backing fields for the listener properties. While a field is null its getter returns a
        /// fresh fallback listener, so calling code never null-checks a listener.
        /// </summary>
        private IScanListener mScanListener;
        private IBluetoothUpdateReceiver mBTReceiver;
        private IDeviceOperationResultListener mDeviceOperationResultListener;
        #endregion
        #endregion

        /// <summary>
        /// Creates an empty plugin. Initialize still has to run before scanning or connecting,
        /// because the device dictionary is created there.
        /// </summary>
        public DroidBluetoothLePlugin()
           : base()
        {
        }

        #region IBluetoothService
        public void Initialize()
        {
            this.LogMethodCall("Initialize");
            // Repeated calls are harmless: only the first one creates the dictionary, so a later
            // call keeps the devices already found.
            if (!initialized)
            {
                initialized = true;
                foundBlePeripherals = new Dictionary<string, BTDevice>();
            }
        }

        private BluetoothAdapter mBluetoothAdapter
        {
            get
            {
                // Fetched again on every access from the current activity's system service, so it
                // follows whichever activity is current. BtSupported treats a null adapter as no
                // Bluetooth support.
                var btManager = (BluetoothManager)global::Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.GetSystemService("bluetooth");
                return btManager.Adapter;
            }
        }
        
        private IActivityBridge ActivityBridge
        {
            get
            {
                // Resolved from the current activity on every access. The activity has to
                // implement IActivityBridge or this getter throws, and EnableBT does not catch
                // that exception.
                var bridge = global::Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity as IActivityBridge;
                if (bridge == null)
                {
                    throw new System.Exception("Context needs to implement interface " + typeof(IActivityBridge).Name);
                }
                return bridge;
            }
        }

        private IBleHelper BleHelper
        {
            get
            {
                // Same rule as ActivityBridge. Scan, connect and disconnect calls all go through
                // the current activity cast to IBleHelper, and any other activity makes this
                // getter throw.
                var droidbleHelper = global::Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity as IBleHelper;
                if (droidbleHelper == null)
                {
                    throw new System.Exception("Context needs to implement interface " + typeof(IBleHelper).Name);
                }
                return droidbleHelper;
            }
        }

        public bool BtSupported
        {
            get { return mBluetoothAdapter != null; }
        }

        public bool BleSupported
        {
            get
            {
                // Asks the package manager for the BLE feature flag. This is independent of
                // BtSupported, which only checks that an adapter exists.
                return global::Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.PackageManager.HasSystemFeature("android.hardware.bluetooth_le");
            }
        }
        
        public bool BTEnabled
        {
            // Reads the adapter each time and assumes one exists. When BtSupported is false, the
            // null adapter makes this getter throw.
            get { return mBluetoothAdapter.IsEnabled; }
        }

        public void EnableBT(Action onSucces, Action onFailed)
        {
            // When Bluetooth is already on, onSucces runs synchronously on the calling thread and
            // no activity is started.
            if (!BTEnabled)
            {
                // Register the result handler for our activity request, capturing onSuccess and onFailed in a closure
                var callbackRegistered = ActivityBridge.RegisterActivityResultCallbackForCode(ENABLE_BT_REQUEST_CODE, (result, data) =>
                {
                    enableBTResult(result, data, onSucces, onFailed);
                });

                // If the bridge refuses the registration, no request is started and neither
                // onSucces nor onFailed ever runs.
                if (callbackRegistered)
                {
                    // Start the activity and provide the request code
                    Intent enableBtIntent = new Intent(BluetoothAdapter.ActionRequestEnable);
                    // The outcome comes back through the bridge callback registered above, tagged
                    // with ENABLE_BT_REQUEST_CODE, and lands in enableBTResult.
                    ActivityBridge.StartActivityForResult(enableBtIntent, ENABLE_BT_REQUEST_CODE, null);
                }
            }
            else
            {
                onSucces();
            }
        }

        private void enableBTResult(Result result, Intent data, Action onSuccess, Action onFailed)
        {
            // Any result other than Result.Ok, including the user cancelling the system dialog,
            // goes to onFailed.
            if (result == Result.Ok)
            {
                onSuccess();
            }
            else
            {
                onFailed();
            }
            // Unregisters after either outcome, so the request code is free for the next EnableBT
            // call to register again.
            ActivityBridge.UnregisterActivityResultCallback(ENABLE_BT_REQUEST_CODE);
        }

        public IScanListener ScanListener
        {
            get
            {
                // Until a listener is assigned, each access returns a new ScanFallbackListener, so
                // the scan callbacks below can call into it without checks.
                if (mScanListener != null)
                {
                    return mScanListener;
                }
                return new ScanFallbackListener();
            }
            set
            {
                mScanListener = value;
            }
        }

        public bool Scanning
        {
            get { return mScanning; }
        }
        
        /**
         * Starts the BLE scan for devices offering the service AC_SERVICE_UUID
         * param scanPeriod: period to scan for
         */
        public void StartScanning(string serviceUuid, int scanPeriod = 10000, bool onlyDevicesRequestingConnect = false)
        {

            // A call made while already scanning is ignored entirely, including its scanPeriod and
            // filter arguments.
            if (!mScanning)
            {
                // Clearing first means a device from an earlier scan cannot be passed to Connect
                // until it has been seen again.
                clearScanCache();
                // Setting the counter to the threshold makes the very first scan callback of this
                // scan be processed.
                foundDeviceCallbackCount = FOUND_DEVICE_CALBACK_COUNT;
                this.onlyDevicesRequestingConnect = onlyDevicesRequestingConnect;
                mScanning = true;
                // scanPeriod goes to the helper. When the scan ends, OnEndOfScan clears mScanning
                // and informs the listener.
                BleHelper.StartLeDeviceScan(scanPeriod, AC_SERVICE_UUID);
            }
        }

        private void clearScanCache()
        {
            foundBlePeripherals.Clear();
        }

        public void StopScanning()
        {
            this.LogMethodCall("StopScanning");
            // Stops and notifies only while a scan is running, so calling this after OnEndOfScan
            // does not send a second scanStopped.
            if (mScanning)
            {
                this.Log("MainThread? " + (!Thread.CurrentThread.IsBackground), "StopScanning");
                mScanning = false;
                BleHelper.StopLeDeviceScan();
                // Uses the ScanListener getter, which falls back to ScanFallbackListener if no
                // listener is set.
                ScanListener.scanStopped();
            }
        }

        public void OnEndOfScan()
        {
            this.LogMethodCall("OnEndOfScan");
            this.Log("MainThread? " + (!Thread.CurrentThread.IsBackground), "OnEndOfScan");
            // Same guard as StopScanning: whichever method ends the scan first sends scanStopped,
            // and the other does nothing.
            if (mScanning)
            {
                mScanning = false;
                ScanListener.scanStopped();
            }
        }

        public void OnDeviceScanError(string btAddress)
        {
            this.Log(btAddress, "OnDeviceScanError");
            // A scan error only ends the scan state and sends scanStopped. The address is logged
            // but not passed to the listener.
            if (mScanning)
            {
                mScanning = false;
                ScanListener.scanStopped();
            }
        }

        public void OnDeviceScan(string btAddress, string deviceName, int rssi, byte[] scanRecord)
        {
            // Throttle cycle: StartScanning sets the counter to 5, and a processed callback resets
            // it to 0, which the increment below turns into 1. Callbacks 1, 6, 11 and so on are
            // therefore processed whichever device sent them, while the rest only update RSSI.
            if(foundDeviceCallbackCount == FOUND_DEVICE_CALBACK_COUNT)
            {
                this.Log("\n" + BitConverter.ToString(scanRecord), "OnDeviceScan");
                foundDeviceCallbackCount = 0;
            
                // The BTDevice is built before filtering, so the SAP number and RS version are
                // parsed on every processed callback, even when the filter then discards the
                // device.
                BTDevice newDevice = createBtDevice(btAddress, deviceName, scanRecord);
                if (onlyDevicesRequestingConnect)
                {
                    // In filtered mode, the first device whose record requests a connection is
                    // reported, and the scan is stopped at once.
                    if (isDeviceRequestingConnect(scanRecord))
                    {
                        addToFoundDevices(newDevice);
                        ScanListener.foundDevice(newDevice);
                        ScanListener.updateRssiForDevice(btAddress, rssi);

                        // Stopping here sends scanStopped to the listener immediately after
                        // foundDevice and the RSSI update.
                        StopScanning();
                    }
                }
                else
                {
                    // Unfiltered mode reports every processed callback to the listener, including
                    // repeats of an address already found. addToFoundDevices keeps the first
                    // BTDevice stored for that address.
                    addToFoundDevices(newDevice);
                    ScanListener.foundDevice(newDevice);
                    ScanListener.updateRssiForDevice(btAddress, rssi);
                }
            }
            // Runs for every callback, so processed callbacks update the RSSI twice with the same
            // value.
            ScanListener.updateRssiForDevice(btAddress, rssi);
            ++foundDeviceCallbackCount;
        }

        private BTDevice createBtDevice(string btAddress, string deviceName, byte[] scanRecord)
        {
            // Both parsers read fixed positions in the raw record and return null or 0 when the
            // record is too short. A short record therefore still yields a device carrying its
            // address and name.
            string sapNumber = getSapNumber(scanRecord);
            int rsVersion = getRsVersionFromRecord(scanRecord);

            BTDevice newDevice = new BTDevice(btAddress, deviceName);
            // Receives null when the record is shorter than 13 bytes, because getSapNumber then
            // returns null.
            newDevice.setDeviceTypeFromSapNumber(sapNumber);
            newDevice.RsVersion = rsVersion;
            return newDevice;
        }

        // Bytes 45 + 46 hold the MSB and LSB of the RS version as characters
        private int getRsVersionFromRecord(byte[] scanRecord)
        {
            int rsVersion = 0;
            // Requires at least 47 bytes so that index 46 exists. A null or shorter record leaves
            // the version at 0.
            if (scanRecord != null && RS_VERSION_LSB < scanRecord.Length)
            {
                // Convert.ToChar maps each byte to the char with the same code, so the bytes 0x30
                // and 0x37 give '0' and '7'.
                char msb = Convert.ToChar(scanRecord[RS_VERSION_MSB]);
                char lsb = Convert.ToChar(scanRecord[RS_VERSION_LSB]);
                string hexString = new string(new char[] { msb, lsb });

                try
                {
                    // Convert.ToInt32(string) parses decimal digits, so "07" becomes 7. A
                    // non-digit such as 'A' throws FormatException, which is logged and leaves the
                    // version at 0.
                    rsVersion = Convert.ToInt32(hexString);
                }
                catch (System.Exception ex)
                {
                    this.Log($"Error parsing RSVersion with error: {ex.Message}", "getRsVersionFromRecord");
                }
            }
            this.Log(rsVersion.ToString(), "getRsVersionFromRecord");

            return rsVersion;
        }

        private void addToFoundDevices(BTDevice device)
        {
            // The first BTDevice stored for an address wins. Later callbacks for the same address
            // do not replace it, even if their parsed values differ.
            if(!foundBlePeripherals.ContainsKey(device.BleInfo.Address))
            {
                foundBlePeripherals.Add(device.BleInfo.Address, device);
            }
        }

        private bool isDeviceRequestingConnect(byte[] scanRecord)
        {
            // Starts at 0 so that a record too short for index 7 falls through to the fallback
            // byte. The record itself has to be non-null, because its Length is read directly.
            int connectByte = 0;

            if (CONNECT_BYTE_INDEX < scanRecord.Length)
            {
                connectByte = scanRecord[CONNECT_BYTE_INDEX];
            }

            // Example: record[7] = 0 and record[5] = 0xAA give true. record[7] = 0x02 gives false
            // without index 5 ever being read.
            if (connectByte == 0 && BACKDOOR_CONNECT_BYTE_INDEX < scanRecord.Length)
            {
                connectByte = scanRecord[BACKDOOR_CONNECT_BYTE_INDEX];
            }
            return connectByte == 0x01 || connectByte == 0xAA;
        }

        private string getSapNumber(byte[] scanRecord)
        {
            string sapNumber = null;
            // The length check uses the last position (12), so records of 13 or more bytes are
            // parsed and shorter ones give null.
            int maxPos = SAP_NUMBER_POSITIONS[SAP_NUMBER_POSITIONS.Length - 1];
            if (maxPos < scanRecord.Length)
            {
                // positions of SAP number
                char c0 = Convert.ToChar(scanRecord[SAP_NUMBER_POSITIONS[0]]);
                char c1 = Convert.ToChar(scanRecord[SAP_NUMBER_POSITIONS[1]]);
                char c2 = Convert.ToChar(scanRecord[SAP_NUMBER_POSITIONS[2]]);
                char c3 = Convert.ToChar(scanRecord[SAP_NUMBER_POSITIONS[3]]);
                char c4 = Convert.ToChar(scanRecord[SAP_NUMBER_POSITIONS[4]]);
                
                // A dot is inserted after the third character: the bytes '1', '2', '3', '4', '5'
                // at positions 8 to 12 give "123.45".
                sapNumber = new string(new char[] { c0, c1, c2, '.', c3, c4 });
            }

            this.Log(sapNumber, "getSapNumber");
            return sapNumber;
        }

        public IBluetoothUpdateReceiver BluetoothUpdateReceiver
        {
            get
            {
                // Same fallback pattern as ScanListener, so the connection callbacks below never
                // null-check the receiver.
                if (mBTReceiver != null)
                {
                    return mBTReceiver;
                }
                return new BluetoothFallbackListener();
            }
            set
            {
                mBTReceiver = value;
            }
        }
        public void Connect(string deviceAddress)
        {           
            // Only addresses found since the last StartScanning are accepted. Any other address is
            // reported through ConnectionFailed synchronously, with a hint to rescan.
            if (foundBlePeripherals.ContainsKey(deviceAddress))
            {
                BTDevice device = foundBlePeripherals[deviceAddress];
                if (device != null)
                {
                    this.Log(deviceAddress, "Connect");
                    // selectedPeripheral is set before the helper connects, so that OnConnect,
                    // OnRegistered and the other callbacks can match the address.
                    selectedPeripheral = device;
                    // Connecting is asynchronous: success continues in OnConnect, and nothing
                    // further happens here.
                    BleHelper.Connect(selectedPeripheral.BleInfo.Address);
                }
                else
                {
                    BluetoothUpdateReceiver.ConnectionFailed(deviceAddress, new AcError(AcError.Code.DEVICE_NOT_FOUND, "Did not found device with address: " + deviceAddress));
                }
            }
            else
            {
                BluetoothUpdateReceiver.ConnectionFailed(deviceAddress, new AcError(AcError.Code.DEVICE_NOT_FOUND, "Did not found device with address: " + deviceAddress + " Please rescan..."));
            }
        }

        public void OnConnect(string btAddress)
        {
            // Connect callbacks for any address other than the selected one are dropped without
            // notifying anyone.
            if (isSelectedPeripheral(btAddress))
            {
                this.Log(btAddress, "OnConnect");
                setupAcStack(btAddress);
            }
        }

        public bool IsConnected(string deviceAddress)
        {
            // True only after connectSuccess. From Connect until the end of the 3000 ms wait in
            // OnRegistered, this returns false.
            return isSelectedPeripheral(deviceAddress) && connectedToSelectedPeripheral;
        }
        private bool isSelectedPeripheral(string address)
        {
            // string.Equals is an ordinal comparison, so the address has to match exactly,
            // including case, the one used when the device was found.
            return selectedPeripheral != null && selectedPeripheral.BleInfo.Address.Equals(address);
        }

        private bool connectedToSelectedPeripheral
        {
            get
            {
                // lannoNoService and selectedPeripheral are checked as well, because cleanup
                // clears them. A connectSuccess timer firing after cleanup sets
                // mConnectedToPeripheral but still leaves this property false.
                return selectedPeripheral != null && mConnectedToPeripheral && lannoNoService != null;
            }
        }

        public void Disconnect()
        {
            try
            {
                // Without a usable connection, the failure is reported synchronously with the
                // placeholder address "UNKNOWN".
                if (connectedToSelectedPeripheral)
                {
                    this.LogMethodCall(nameof(Disconnect));
                    // Set before the helper call so that OnDisconnect reports DisconnectSuccess
                    // rather than DeviceDisconnected.
                    mDisconnectTriggertByUser = true;
                    BleHelper.Disconnect();
                }
                else
                {
                    BluetoothUpdateReceiver.DisconnectFailed("UNKNOWN", new AcError(AcError.Code.NOT_CONNETED, "Not connected to any device!"));
                }
            }
            catch(System.Exception ex)
            {
                // Any exception thrown inside the try block, including the BleHelper getter
                // throwing, becomes DisconnectFailed with UNKNOWN_ERROR.
                BluetoothUpdateReceiver.DisconnectFailed("UNKNOWN", new AcError(AcError.Code.UNKNOWN_ERROR, ex.Message));
            }
            
        }
        
        public void OnDisconnect(string btAddress)
        {
            this.Log(btAddress, nameof(OnDisconnect));
            // The helper is informed first, before any listener call and before cleanup.
            BleHelper.DeviceDisconnected();
            // DisconnectSuccess requires both the selected address and the user flag. A link loss,
            // or a disconnect reported for another address, goes to DeviceDisconnected.
            if (isSelectedPeripheral(btAddress) && mDisconnectTriggertByUser)
            {
                mDisconnectTriggertByUser = false;
                BluetoothUpdateReceiver.DisconnectSuccess(btAddress);
            }
            else
            {
                BluetoothUpdateReceiver.DeviceDisconnected(btAddress);
            }
            // cleanup runs whatever the address, so a disconnect callback for any device ends the
            // current session state.
            cleanup();
        }

        private void cleanup()
        {
            this.LogMethodCall(nameof(cleanup));
            // Resets the fields that connectedToSelectedPeripheral depends on, so every request
            // method afterwards fails with NOT_CONNETED. The timer, timestamp and error-reset ids
            // and currentSegment are left unchanged.
            selectedPeripheral = null;
            lannoNoService = null;
            mConnectedToPeripheral = false;
            
            currentErrorStatistic = null;
            currentNodeErrors = null;
            functionUsageStatistic = null;
        }

        private void setupAcStack(string address)
        {
            this.Log(address, "setupAcStack");
            // Looks for the bulk service; the answer arrives in OnServiceDiscovered.
            BleHelper.ScanForBulkService();
        }
        

        public void OnServiceDiscovered(string btAddress, bool available)
        {
            this.Log(btAddress + "-->available: " + available, "OnServiceDiscovered");
            // When the service exists, registration continues asynchronously and completes in
            // OnRegistered.
            if (available)
            {
                BleHelper.RegisterToBulkService(btAddress);
            }
            else
            {
                // Reports the failure for selectedPeripheral rather than btAddress, then
                // disconnects. Because mDisconnectTriggertByUser is not set, a following
                // OnDisconnect reports DeviceDisconnected.
                BluetoothUpdateReceiver.ConnectionFailed(selectedPeripheral.BleInfo.Address, new AcError(AcError.Code.CONNECTION_ERROR_NO_SERVICE_FOUND, "No Service found!"));
                BleHelper.Disconnect();
            }
        }

        public void OnRegistered(string btAddr)
        {
            // A registration for a different address is reported as a connection failure of the
            // selected device.
            if (isSelectedPeripheral(btAddr))
            {
                // LannoNoService is built only when the helper exposes both the proxy and the
                // uploader.
                if (BleHelper.GacProxi != null && BleHelper.GacBleUploader != null)
                {
                    // This plugin is passed twice because it implements both the proxy and the
                    // uploader delegate interfaces, so the Did* callbacks and upload progress come
                    // back into this class.
                    lannoNoService = new LannoNoService(BleHelper.GacProxi, BleHelper.GacBleUploader, this, this);
                    // connectSuccess waits 3000 ms. Until it runs, connectedToSelectedPeripheral
                    // stays false even though lannoNoService already exists, so requests made in
                    // that window fail with NOT_CONNETED.
                    TimeoutTimer.Start(() =>
                    {
                        connectSuccess(btAddr);
                    }, 3000);
                }
                else
                {
                    BluetoothUpdateReceiver.ConnectionFailed(selectedPeripheral.BleInfo.Address, new AcError(AcError.Code.UNKNOWN_ERROR, "proxi or uploader were null!"));
                }
            }
            else
            {
                BluetoothUpdateReceiver.ConnectionFailed(selectedPeripheral.BleInfo.Address, new AcError(AcError.Code.UNKNOWN_ERROR, "Invalid bt address returned on registered!"));
            }
        }

        private void connectSuccess(string btAddress)
        {
            // The flag is set before notifying, so a listener can issue requests from inside
            // ConnectionSuccess.
            mConnectedToPeripheral = true;
            BluetoothUpdateReceiver.ConnectionSuccess(btAddress);
        }
        #endregion

        #region IDeviceOperations
        public void GetDeviceInfo()
        {
            if (connectedToSelectedPeripheral)
            {
                // Device-level requests target Const.ACMERANODE_ADDRESS.
                // DidGetDeviceIdentificationForNode reports through the same DeviceInfo success
                // and failure listener pair used here.
                lannoNoService.GetDeviceIdentificationForNode(Const.ACMERANODE_ADDRESS);
            }
            else
            {
                DeviceOperationResultListener.DeviceInfoFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        public void GetBootloaderCapabilityForNode(int nodeId)
        {
            if (connectedToSelectedPeripheral)
            {
                // Node-specific requests pass the caller's nodeId through unchanged.
                // DidGetBootloaderCapability turns the returned bit mask into a
                // BootloaderCapability for the listener.
                lannoNoService.GetBootloaderCapabilityForNode(nodeId);
            }
            else
            {
                DeviceOperationResultListener.BootloaderCapabilityFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetInitialOperationDateForDevice()
        {
            if (connectedToSelectedPeripheral)
            {
                // Always asks the main node. DidGetDeviceInitialOperationDate reports to the same
                // DeviceInitialOperationDate listener pair.
                lannoNoService.GetDeviceInitialOperationDateForNode(Const.ACMERANODE_ADDRESS);
            }
            else
            {
                DeviceOperationResultListener.DeviceInitialOperationDateFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetInitialOperationDateForDevice(int nodeId, string dateString)
        {
            if (connectedToSelectedPeripheral)
            {
                // dateString is passed through unchanged; DidSetDeviceInitialOperationDate reports
                // through the listener pair used for this failure.
                lannoNoService.SetDeviceInitialOperationDateForNode(nodeId, dateString);
            }
            else
            {
                DeviceOperationResultListener.SetDeviceInitialOperationDateFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetInitialOperationDateForNode(int nodeId)
        {
            if (connectedToSelectedPeripheral)
            {
                // Reads the date of the given node, unlike GetInitialOperationDateForDevice, which
                // always targets Const.ACMERANODE_ADDRESS.
                lannoNoService.GetNodeInitialOperationDateForNode(nodeId);
            }
            else
            {
                DeviceOperationResultListener.NodeInitialOperationDateFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetNodeInfoForNode(int nodeId)
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetNodeIdentificationForNode builds a NodeInfo from the answer for
                // NodeInfoForNodeSuccess.
                lannoNoService.GetNodeIdentificationForNode(nodeId);
            }
            else
            {
                DeviceOperationResultListener.NodeInfoForNodeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetFlashDescriptorForNodeId(int nodeId)
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetFlashDescriptorOfNode reports success without passing on the start
                // address, end address or block size.
                lannoNoService.GetFlashDescriptorForNodeId(nodeId);
            }
            else
            {
                DeviceOperationResultListener.GetFlashDescriptorForNodeIdFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetDeviceAddressForNode(int nodeId, int nodeAdress)
        {
            if (connectedToSelectedPeripheral)
            {
                // nodeAdress is the address to assign. DidSetDeviceAddress reports success with
                // the nodeId it receives.
                lannoNoService.SetDeviceAddressForNode(nodeId, nodeAdress);
            }
            else
            {
                DeviceOperationResultListener.SetDeviceAddressForNodeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        /**
        * get the firmware versions of the given nodes from the device
        */
        public void GetNodeInfosForIds(int[] nodeIDs)
        {
            if (connectedToSelectedPeripheral)
            {
                // Queries the main node for the listed node ids. DidGetFwVersionList turns each
                // returned entry into a NodeInfo for GetNodeInfosSuccess.
                lannoNoService.GetFirmwareVersionsForNodeIds(Const.ACMERANODE_ADDRESS, nodeIDs);
            }
            else
            {
                DeviceOperationResultListener.GetNodeInfosFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetNodeFirmwareTsForNode(int nodeId)
        {
            if (connectedToSelectedPeripheral)
            {
                lannoNoService.GetNodeFirmwareTsForNode(nodeId);
            }
            else
            {
                // This failure carries nodeId, as does the failure path in
                // DidGetNodeFirmwareTsForNode.
                DeviceOperationResultListener.NodeFirmwareTsForNodeFailed(nodeId, new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        /**
         * Requests the list of available nodes
         */
        public void GetNodeList()
        {
            if (connectedToSelectedPeripheral)
            {
                // Asks the main node. DidGetNodeListForNode appends the answering node's id to the
                // returned list.
                lannoNoService.GetNodeListForNode(Const.ACMERANODE_ADDRESS);
            }
            else
            {
                DeviceOperationResultListener.NodeListFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        /**
         * Requests the SOC application versions
         */
        public void GetSOCApplicationVersions()
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetSOCApplicationVersions decodes the returned RS bytes as UTF-8 for
                // BTChipVersions.
                lannoNoService.GetSOCApplicationVersions();
            }
            else
            {
                DeviceOperationResultListener.GetSOCApplicationVersionsFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        
        
        public void SwitchToBootloaderMode(int nodeId)
        {
            // The connection is checked only when the call is made. The delayed send checks
            // lannoNoService again, because a disconnect during the delay clears it; in that case
            // nothing is sent and no result is reported.
            if (connectedToSelectedPeripheral)
            {
            // Hack: for some reason the Sela Device needs some pause before and after disconnecting which can end in a failure if a request is too fast
                TimeoutTimer.Start(() =>
                {
                    if (lannoNoService != null)
                    {
                        lannoNoService.SwitchToBootloaderModeForNode(nodeId);
                    }
                }, Const.SEND_CMD_TIMEOUT);
            }
            else 
            {
                DeviceOperationResultListener.SwitchToBootloaderModeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SwitchToAppMode(int nodeId)
        {
            // Same delayed pattern as SwitchToBootloaderMode. DidLeaveBootloaderModeForNode
            // reports the outcome as SwitchToAppModeSuccess or SwitchToAppModeFailed.
            if (connectedToSelectedPeripheral)
            {
            // Hack: for some reason the Sela Device needs some pause before and after disconnecting which can end in a failure if a request is too fast
                TimeoutTimer.Start(() =>
                {
                    if (lannoNoService != null)
                    {
                        lannoNoService.SwitchToAppModeForNode(nodeId);
                    }
                }, Const.SEND_CMD_TIMEOUT);
            }
            else
            {
                DeviceOperationResultListener.SwitchToAppModeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        /**
         * Method tells the cymeNex node that it's in a gateway mode. (Do only if this node is a gateway!)
         */
        public void SwitchToGatewayMode(int nodeId)
        {
            // Delayed like the other mode switches. DidGwCommandEnterInnerNodeAccess reports
            // success for any error-free answer, whatever its isEntered value.
            if (connectedToSelectedPeripheral)
            {
                // Hack: for some reason the Sela Device needs some pause before and after disconnecting which can end in a failure if a request is too fast
                TimeoutTimer.Start(() =>
                {
                    if (lannoNoService != null)
                    {
                        lannoNoService.SwitchToGatewayModeForNode(nodeId);
                    }
                }, Const.SEND_CMD_TIMEOUT);
            }
            else
            {
                DeviceOperationResultListener.SwitchToGatewayModeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        /**
         * Leaves the gateway mode. Only call that method if a gateway is connected.
         */
        public void LeaveGatewayMode()
        {
            // Delayed in the same way. DidGwLeaveInnerNodeAccess reports the result without
            // looking at hasLeft.
            if (connectedToSelectedPeripheral)
            {
            // Hack: for some reason the Sela Device needs some pause before and after disconnecting which can end in a failure if a request is too fast
            TimeoutTimer.Start(() =>
                {
                    if (lannoNoService != null)
                    {
                        lannoNoService.LeaveGatewayMode();
                    }
                }, Const.SEND_CMD_TIMEOUT);
            }
            else
            {
                DeviceOperationResultListener.LeaveGatewayModeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        /**
         * Resets the max uptime of the device to 25 seconds.
         */
        public void KeepAlive()
        {
            if (connectedToSelectedPeripheral)
            {
                // Sends the 25000 ms value to node NodeEnum.BTL rather than to
                // Const.ACMERANODE_ADDRESS. DidSetMaxUptimeMsForNode reports through the KeepAlive
                // listener pair.
                lannoNoService.KeepAlive((int)NodeEnum.BTL, 25000);
            }
            else
            {
                DeviceOperationResultListener.KeepAliveFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetDescaleStatistics()
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetStatisticsDescale converts the answer into a DescaleStatistic with
                // unsigned fields.
                lannoNoService.GetDescaleStatistic(Const.ACMERANODE_ADDRESS);
            }
            else
            {
                DeviceOperationResultListener.GetDescaleStatisticFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        #endregion
        
        #region IFunctionDataUsage
        public void GetErrorStatistics()
        {
            // Starts only when connected and no error statistic is being gathered. Both refusals
            // go through the same failure call with the same error.
            if(connectedToSelectedPeripheral && currentErrorStatistic == null)
            {
                // The new ErrorsStatistic supplies the first segment number.
                // DidGetStatisticsErrors keeps requesting segments until one arrives with
                // isLastSegment.
                currentErrorStatistic = new ErrorsStatistic();
                lannoNoService.GetStatisticsErrorsForNode(Const.ACMERANODE_ADDRESS, currentErrorStatistic.SegmentCounter);
            }
            else
            {
                DeviceOperationResultListener.GetErrorStatisticsFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void ResetStatistics()
        {
            if (connectedToSelectedPeripheral)
            {
                // A single request to the main node; DidResetStatistics reports the outcome.
                lannoNoService.ResetStatisticsForNode(Const.ACMERANODE_ADDRESS);
            }
            else
            {
                DeviceOperationResultListener.ResetStatisticsFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetErrorsForNode(int nodeId)
        {
            // Allows at most one node error read at a time. currentNodeErrors carries the node id
            // and the next segment number for DidGetErrorSegmentForNode.
            if(connectedToSelectedPeripheral && currentNodeErrors == null)
            {
                currentNodeErrors = new NodeErrors(nodeId);
                lannoNoService.GetErrorSegmentForNode(nodeId, currentNodeErrors.CurrentSegment);
            }
            else
            {
                DeviceOperationResultListener.GetErrorSegmentForNodeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void ResetErrorsForNode(int nodeId)
        {
            // Only one reset chain can run. nodeIdResettingErrorsFor blocks further calls until
            // DidResetErrorSegmentForNode clears it, either on the last segment or on an error.
            if (connectedToSelectedPeripheral && nodeIdResettingErrorsFor == Const.INVALID_INT_VALUE)
            {
                nodeIdResettingErrorsFor = nodeId;
                // Segment 0 comes first. DidResetErrorSegmentForNode advances currentSegment and
                // requests the next segment.
                currentSegment = 0;
                lannoNoService.ResetErrorSegmentForNode(nodeId, currentSegment);
            }
            else
            {
                DeviceOperationResultListener.ResetErrorsForNodeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetUsageStatisticsForFunctionIds(int[] functionIds)
        {
            // Refused while another counter read is running. The FunctionUsageStatistic walks the
            // ids one request at a time through DidGetStatisticsCounter.
            if (connectedToSelectedPeripheral && functionUsageStatistic == null)
            {
                functionUsageStatistic = new FunctionUsageStatistic(functionIds);
                lannoNoService.GetStatisticsCounterForNode(Const.ACMERANODE_ADDRESS, functionUsageStatistic.CurrentFunctionId);
            }
            else
            {
                DeviceOperationResultListener.FunctionUsageStatisticFailed(new AcError(AcError.Code.NOT_CONNETED, "Not connected to device or function call allready running!"));
            }
        }

        public void GetStatisticsHistogram(int histogramId)
        {
            if (connectedToSelectedPeripheral)
            {
                // A single request; DidGetStatisticsHistogram passes the histogram array on
                // unchanged.
                lannoNoService.GetStatisticsHistogramForNode(Const.ACMERANODE_ADDRESS, histogramId);
            }
            else
            {
                DeviceOperationResultListener.GetStatisticsHistogramFailed(new AcError(AcError.Code.NOT_CONNETED, "Not connected to device or function call allready running!"));
            }
        }

        public void GetStatisticForDeviceFunctionTimerId(int deviceFunctionTimerId)
        {
            if (connectedToSelectedPeripheral && timerId == Const.INVALID_VALUE)
            {
                // Starts a segmented timer read at segment 0 with an empty list.
                // GetStatisticForDeviceFunctionTimerIdSuccess appends each segment and asks for
                // the next.
                timerValues = new List<int>();
                timerId = deviceFunctionTimerId;
                currentSegment = 0;
                lannoNoService.GetStatisticsTimersForNode(Const.ACMERANODE_ADDRESS, timerId, currentSegment);
            }
            else
            {
                DeviceOperationResultListener.GetStatisticForDeviceFunctionTimerIdFailed(new AcError(AcError.Code.NOT_CONNETED, "Not connected to device or function call allready running!"));
            }
        }

        public void GetFuctionTimestamps(int functionTimestampId)
        {
            if (connectedToSelectedPeripheral && timestampId == Const.INVALID_VALUE)
            {
                // Same pattern as the timer read, except that DidGetStatisticsTimestamps drops
                // non-positive values before they are collected.
                timestampsValues = new List<long>();
                timestampId = functionTimestampId;
                currentSegment = 0;
                lannoNoService.GetStatisticsTimestampsForNode(Const.ACMERANODE_ADDRESS, timestampId, currentSegment);
            }
            else
            {
                DeviceOperationResultListener.GetFuctionTimestampsFailed(new AcError(AcError.Code.NOT_CONNETED, "Not connected to device or function call allready running!"));
            }
        }
        #endregion
        
        #region IFirmwareUpgrade
        public void UploadFirmware(int nodeId, byte[] firmwareBytes, bool useCompression=false)
        {
            if (connectedToSelectedPeripheral)
            {
                // firmwareBytes and useCompression go to the service unchanged. Progress and
                // completion arrive through DidWriteBytesOfTotal.
                lannoNoService.UploadFirmware(nodeId, firmwareBytes, useCompression);
            }
            else
            {
                DeviceOperationResultListener.FirmwareUploadFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void StartFlashing()
        {
            if (connectedToSelectedPeripheral)
            {
                // Flashing and the flashing status both target NodeEnum.BTL.
                // DidCommandUpgradeForNode reports the start of flashing.
                lannoNoService.StartUpdateForNode((int)NodeEnum.BTL);
            }
            else
            {
                DeviceOperationResultListener.StartFlashingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetFlashingStatus()
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetUpdateStateForNode converts the numeric state with
                // Utils.UpdateStateFromInt before reporting it.
                lannoNoService.GetUpdateStateForNode((int)NodeEnum.BTL);
            }
            else
            {
                DeviceOperationResultListener.GetFlashingStateFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        #endregion

        public IDeviceOperationResultListener DeviceOperationResultListener {
            get {
                // Fallback pattern: without a listener, each access builds a new
                // DeviceOperationResultFallbackListener, so results and failures are never sent to
                // null.
                if (mDeviceOperationResultListener != null)
                {
                    return mDeviceOperationResultListener;
                }
                return new DeviceOperationResultFallbackListener();
            }
            set {
                mDeviceOperationResultListener = value;
            }
        }


        public void ExecuteCommand(int commandCode)
        {
            if (connectedToSelectedPeripheral)
            {
                // commandCode is sent as is to the main node; DidSetCommand reports the result.
                lannoNoService.SetCommand(Const.ACMERANODE_ADDRESS, commandCode);
            }
            else
            {
                DeviceOperationResultListener.ExecuteCommandFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetActiveProfileSetting(int profileSettingId, int settingValue)
        {
            if (connectedToSelectedPeripheral)
            {
                // Active profile settings act on the main node. DidSetActiveProfileSetting and
                // DidGetActiveProfileSetting report back to the matching listener pairs.
                lannoNoService.SetActiveProfileSettingForNode(Const.ACMERANODE_ADDRESS, profileSettingId, settingValue);
            }
            else
            {
                DeviceOperationResultListener.SetActiveProfileSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetActiveProfileSetting(int profileSettingId)
        {
            if (connectedToSelectedPeripheral)
            {
                // The read answer comes back as a single int through DidGetActiveProfileSetting.
                lannoNoService.GetActiveProfileSettingForNode(Const.ACMERANODE_ADDRESS, profileSettingId);
            }
            else
            {
                DeviceOperationResultListener.GetActiveProfileSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetStoredProfileSetting(int profileId, int profileSettingId, int settingValue)
        {
            if (connectedToSelectedPeripheral)
            {
                // Stored profile settings also need the profile id. The results come back through
                // DidSetStoredProfileSetting and DidGetStoredProfileSetting.
                lannoNoService.SetStoredProfileSettingForNode(Const.ACMERANODE_ADDRESS, profileId, profileSettingId, settingValue);
            }
            else
            {
                DeviceOperationResultListener.SetStoredProfileSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetStoredProfileSetting(int profileId, int profileSettingId)
        {
            if (connectedToSelectedPeripheral)
            {
                lannoNoService.GetStoredProfileSettingForNode(Const.ACMERANODE_ADDRESS, profileId, profileSettingId);
            }
            else
            {
                DeviceOperationResultListener.GetStoredProfileSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetStoredCommonSetting(int commonSettingId, int settingValue)
        {
            if (connectedToSelectedPeripheral)
            {
                // Both DidSetCommonSetting and DidSetStoredCommonSetting report to the
                // SetStoredCommonSetting listener pair used here.
                lannoNoService.SetStoredCommonSettingForNode(Const.ACMERANODE_ADDRESS, commonSettingId, settingValue);
            }
            else
            {
                DeviceOperationResultListener.SetStoredCommonSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetStoredCommonSetting(int commonSettingId)
        {
            if (connectedToSelectedPeripheral)
            {
                // Both DidGetCommonSetting and DidGetStoredCommonSetting report to the
                // GetStoredCommonSetting listener pair used here.
                lannoNoService.GetStoredCommonSettingForNode(Const.ACMERANODE_ADDRESS, commonSettingId);
            }
            else
            {
                DeviceOperationResultListener.GetStoredCommonSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetActiveCommonSetting(int commonSettingId, int settingValue)
        {
            if (connectedToSelectedPeripheral)
            {
                // Active common settings use their own listener pair, which
                // DidSetActiveCommonSetting reports to.
                lannoNoService.SetActiveCommonSettingForNode(Const.ACMERANODE_ADDRESS, commonSettingId, settingValue);
            }
            else
            {
                DeviceOperationResultListener.SetActiveCommonSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetActiveCommonSetting(int activeCommonSettingId)
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetActiveCommonSetting passes the returned int to
                // GetActiveCommonSettingSuccess.
                lannoNoService.GetActiveCommonSettingForNode(Const.ACMERANODE_ADDRESS, activeCommonSettingId);
            }
            else
            {
                DeviceOperationResultListener.GetActiveCommonSettingFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetSystemParameters(int[] systemParameterIds)
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetAspSystemParameterListForNode rebuilds the answer as a two-column array
                // for SystemParameters.From2DArray.
                lannoNoService.GetAspSystemParameterList(Const.ACMERANODE_ADDRESS, systemParameterIds);
            }
            else
            {
                DeviceOperationResultListener.GetSystemParametersFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetDeviceIdentification(int nodeId, string sapNumber, string serialNumber, string productionDate, string description)
        {
            if (connectedToSelectedPeripheral)
            {
                // All identification strings are passed through unchanged;
                // DidSetDeviceIdentification reports success with its nodeId.
                lannoNoService.SetDeviceIdentification(nodeId, sapNumber, serialNumber, productionDate, description);
            }
            else
            {
                DeviceOperationResultListener.SetDeviceIdentificationFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetStatisticsDescale(int unpostedShowerCycles, int daysUntilNextDescale, int daysUntilShowerRestricted, int showerCyclesUntilConfirmation, int dateTimeAtLastDescale, int dateTimeAtLastDescalePrompt, int nbrOfDescaleCycles)
        { 

            if (connectedToSelectedPeripheral)
            {
                // The descale values are sent as int, while DidGetStatisticsDescale receives the
                // two date values as long and casts every value to uint.
                lannoNoService.SetStatisticsDescale(Const.ACMERANODE_ADDRESS, unpostedShowerCycles, daysUntilNextDescale, daysUntilShowerRestricted, showerCyclesUntilConfirmation, dateTimeAtLastDescale, dateTimeAtLastDescalePrompt, nbrOfDescaleCycles);
            }
            else
            {
                DeviceOperationResultListener.SetStatisticsDescaleFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SaveOperationDataForNode(int nodeId)
        {
            if (connectedToSelectedPeripheral)
            {
                // Saves the operation data of the given node; DidSaveOperationDataForNode reports
                // the outcome.
                lannoNoService.SaveOperationDataForNode(nodeId);
            }
            else
            {
                DeviceOperationResultListener.SaveOperationDataFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SaveFactoryData(int nodeId = Const.ACMERANODE_ADDRESS)
        {
            if (connectedToSelectedPeripheral)
            {
                // nodeId defaults to Const.ACMERANODE_ADDRESS, so a call without arguments saves
                // the main node's factory data.
                lannoNoService.SaveFactoryDataForNode(nodeId);
            }
            else
            {
                DeviceOperationResultListener.SaveFactoryDataFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetGenericParameters(int[] genericParameterIds)
        {
            if (connectedToSelectedPeripheral)
            {
                // DidGetAgpGenericParameterListForNode rebuilds the answer as a two-column array
                // for GenericParameters.From2DArray.
                lannoNoService.GetGenericParameterList(Const.ACMERANODE_ADDRESS, genericParameterIds);
            }
            else
            {
                DeviceOperationResultListener.DidGetAgpGenericParameterListForNodeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetGenericParameters(List<KeyValuePair<int, long>> genericParameters)
        {
            if (connectedToSelectedPeripheral)
            {
                // Each pair is a parameter key and value, and the whole list is sent as one write.
                lannoNoService.SetGenericParametersList(Const.ACMERANODE_ADDRESS, genericParameters);
            }
            else
            {
                DeviceOperationResultListener.DidSetAgpGenericParameterListForNodeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetGenericParameter(int parameterKey, long parameterValue)
        {
            if (connectedToSelectedPeripheral)
            {
                // A single key and value write; DidSetAgpGenericParameterForNode reports the
                // outcome.
                lannoNoService.SetGenericParameter(Const.ACMERANODE_ADDRESS, parameterKey, parameterValue);
            }
            else
            {
                DeviceOperationResultListener.DidSetAgpGenericParameterForNodeFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void EnableFirmwareUpdateForNode(int nodeId, int appVersion)
        {
            if (connectedToSelectedPeripheral)
            {
                // This failure carries nodeId, as does the failure path in
                // DidEnableFirmwareUpdate.
                lannoNoService.EnableFirmwareUpdateForNode(nodeId, appVersion);
            }
            else
            {
                DeviceOperationResultListener.DidEnabledFirmwareUpdateFailed(nodeId, new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void DidEnableFirmwareUpdate(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // A null error means success. Otherwise the error's Description becomes a
            // GENERAL_ERROR AcError, which is the pattern most Did* methods below follow.
            if (error == null)
            {
                Console.WriteLine("DidEnableFirmwareUpdate ---> Success: " + nodeId);
                DeviceOperationResultListener.DidEnabledFirmwareUpdateSuccess(nodeId);
            }
            else
            {
                Console.WriteLine("DidEnableFirmwareUpdate ---> Failed: " + error.Description);
                DeviceOperationResultListener.DidEnabledFirmwareUpdateFailed(nodeId, new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void GetFirmwareSapNumberListForNode(int[] nodeIds, int nodeId = Const.ACMERANODE_ADDRESS)
        {
            if (connectedToSelectedPeripheral)
            {
                // nodeIds lists the nodes to ask about, and nodeId is the node that is queried,
                // defaulting to Const.ACMERANODE_ADDRESS.
                lannoNoService.GetFirmwareSapNumberListForNode(nodeId, nodeIds);
            }
            else
            {
                DeviceOperationResultListener.DidGetFirmwareSapNumberListForNodeFailed(nodeId, new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void DidGetFirmwareSapNumberList(int nodeId, int fwSapNumberListLength, Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry[] vFirmwareSapNumberList, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetFirmwareSapNumberList ---> Success: " + nodeId);
                // The dictionary is keyed by node address. Two entries with the same address make
                // ToDictionary throw ArgumentException, and a null array throws as well.
                var sapNumberDictionary = vFirmwareSapNumberList.ToDictionary(entry => entry.NNodeAddr,
                                       entry => entry.SFwSapNumber);
                DeviceOperationResultListener.DidGetFirmwareSapNumberListForNodeSuccess(nodeId, sapNumberDictionary);
            }
            else
            {
                Console.WriteLine("DidGetFirmwareSapNumberList ---> Failed: " + error.Description);
                DeviceOperationResultListener.DidGetFirmwareSapNumberListForNodeFailed(nodeId, new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetFirmwareSapNumber(int nodeId, string firmwareSapNumber, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; a single firmware SAP number is not passed to any listener.
            this.LogMethodCall(nameof(DidGetFirmwareSapNumber));
        }

        public void GetDeviceRegistrationLevel()
        {
            if (connectedToSelectedPeripheral)
            {
                // Reads the registration level of the main node; DidGetDeviceRegistrationLevel
                // reports the int value.
                lannoNoService.GetDeviceRegistrationLevel(Const.ACMERANODE_ADDRESS);
            }
            else
            {
                DeviceOperationResultListener.GetDeviceRegistrationLevelFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void SetDeviceRegistrationLevel(int registrationLevel)
        {
            if (connectedToSelectedPeripheral)
            {
                // Writes the registration level of the main node; DidSetDeviceRegistrationLevel
                // reports the outcome.
                lannoNoService.SetDeviceRegistrationLevel(Const.ACMERANODE_ADDRESS, registrationLevel);
            }
            else
            {
                DeviceOperationResultListener.SetDeviceRegistrationLevelFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }

        public void GetDeviceSpecialFunctions()
        {
            if (connectedToSelectedPeripheral)
            {
                // Reads from the main node, while SetDeviceSpecialFunctions below writes to the
                // node id it is given.
                lannoNoService.GetDeviceSpecialFunctionsForNode(Const.ACMERANODE_ADDRESS);
            }
            else
            {
                DeviceOperationResultListener.GetDeviceSpecialFunctionsFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }
        public void SetDeviceSpecialFunctions(int nodeId, int functionIndicator)
        {
            if (connectedToSelectedPeripheral)
            {
                // functionIndicator is passed through unchanged; DidSetDeviceSpecialFunctions
                // reports the outcome.
                lannoNoService.SetDeviceSpecialFunctionsForNode(nodeId, functionIndicator);
            }
            else
            {
                DeviceOperationResultListener.SetDeviceSpecialFunctionsFailed(new AcError(AcError.Code.NOT_CONNETED, "Connect to a device first!"));
            }
        }


        #region IAcProxiDelegate Implementation
        public void DidDisconnect()
        {
            Console.WriteLine("DidDisconnect");
            // Reports DisconnectSuccess whenever a device is selected, without looking at
            // mDisconnectTriggertByUser, and then clears the session through cleanup.
            if (selectedPeripheral != null)
            {
                BluetoothUpdateReceiver.DisconnectSuccess(selectedPeripheral.BleInfo.Address);
            }
            cleanup();
        }

        public void DidGetUsageStatisticForNode(int nodeId, int operationTime, int powerUpCycles, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; usage statistics from this callback are not forwarded.
            Console.WriteLine("DidGetUsageStatisticForNode");
        }

        public void DidGetDeviceIdentificationForNode(int nodeId, string sapNumber, string serialNumber, string productionDate, string description, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetDeviceIdentificationForNode ---> Success: " + nodeId);
                // DeviceInfo receives the description before the production date, which differs
                // from the order of the callback parameters.
                DeviceOperationResultListener.DeviceInfoSuccess(new DeviceInfo(sapNumber, serialNumber, description, productionDate));
            }
            else
            {
                Console.WriteLine("DidGetDeviceIdentificationForNode ---> Failed: " + error.Description);
                DeviceOperationResultListener.DeviceInfoFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }


        public void DidGetBootloaderCapability(int nodeId, long capability, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetBootloaderCapability ---> Success: " + nodeId);
                // The long is cast to int, keeping its low 32 bits, and the capability bits are
                // tested on that value.
                int cap = (int)capability;
                BootloaderCapability val = BootloaderCapability.NOT_TYPE_1_AND_2;
                // TYPE_2 is tested first, so a mask with both type bits set is reported as TYPE_2.
                // With neither bit set, the result stays NOT_TYPE_1_AND_2.
                if ((cap & (int)BootloaderCapability.TYPE_2) > 0)
                {
                    val = BootloaderCapability.TYPE_2;
                }
                else if ((cap & (int)BootloaderCapability.TYPE_1) > 0)
                {
                    val = BootloaderCapability.TYPE_1;
                }
                DeviceOperationResultListener.BootloaderCapabilitySuccess(val);
            }
            else
            {
                Console.WriteLine("DidGetBootloaderCapability ---> Failed: " + error.Description);
                DeviceOperationResultListener.BootloaderCapabilityFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetBootloaderTs(int nodeId, int bootloaderTs, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the bootloader TS answer is not forwarded.
            this.LogMethodCall(nameof(DidGetBootloaderTs));
        }

        public void DidGetBootloaderRs(int nodeId, byte[] bootloaderRs, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the bootloader RS bytes are not forwarded.
            this.LogMethodCall(nameof(DidGetBootloaderRs));
        }

        public void DidGetErrorCountersForNode(int nodeId, byte[] errorCounters, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the error counters and the reset answer below are not forwarded to any
            // listener.
            Console.WriteLine("DidGetErrorCountersForNode");
        }

        public void DidResetErrorCountersForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidResetErrorCountersForNode");
        }

        public void DidGetErrorSegmentForNode(int nodeId, int[][] errList, bool isLastSegment, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {

            Console.WriteLine("DidGetErrorSegmentForNode");
            if (error == null)
            {
                // Each segment is read as 32 rows of three counters. Columns 0, 1 and 2 go to the
                // non-resettable, resettable and unlearn arrays, and a list with fewer than 32
                // rows or 3 columns throws IndexOutOfRangeException.
                int[] nonResettableCounters = new int[32];
                int[] resettableCounters = new int[32];
                int[] unlearnCounters = new int[32];
                for (int i = 0; i < nonResettableCounters.Length; i++)
                {
                    nonResettableCounters[i] = errList[i][0];
                    resettableCounters[i] = errList[i][1];
                    unlearnCounters[i] = errList[i][2];
                }
                // Depends on currentNodeErrors having been set by GetErrorsForNode.
                // ReceivedNewSegment stores the three arrays for this segment.
                currentNodeErrors.ReceivedNewSegment(nonResettableCounters, resettableCounters, unlearnCounters);

                if (isLastSegment)
                {
                    // The result is taken out of the field before notifying, so the listener can
                    // start a new GetErrorsForNode from inside its callback.
                    NodeErrors res = currentNodeErrors;
                    currentNodeErrors = null;
                    DeviceOperationResultListener.GetErrorSegmentForNodeSuccess(res);
                }
                else
                {
                    // Requests the segment number that NodeErrors holds after ReceivedNewSegment,
                    // for the same node.
                    lannoNoService.GetErrorSegmentForNode(currentNodeErrors.NodeId, currentNodeErrors.CurrentSegment);
                }
            }
            else
            {
                // On an error the partial data is dropped, and the next GetErrorsForNode call can
                // start a new read.
                currentNodeErrors = null;
                DeviceOperationResultListener.GetErrorSegmentForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidResetErrorSegmentForNode(int nodeId, bool isLastSegment, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                // Counts the segment just reset. For example, after segments 0 and 1 succeed
                // without isLastSegment, segment 2 is requested.
                currentSegment++;
                if (isLastSegment)
                {
                    // Both the node id and the segment counter return to their idle values, so
                    // ResetErrorsForNode accepts a new call.
                    nodeIdResettingErrorsFor = Const.INVALID_INT_VALUE;
                    currentSegment = 0;
                    DeviceOperationResultListener.ResetErrorsForNodeSuccess();
                }
                else
                {
                    lannoNoService.ResetErrorSegmentForNode(nodeIdResettingErrorsFor, currentSegment);
                }
            }
            else
            {
                // An error ends the chain the same way as the last segment does, but reports a
                // failure instead.
                nodeIdResettingErrorsFor = Const.INVALID_INT_VALUE;
                currentSegment = 0;
                DeviceOperationResultListener.ResetErrorsForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetDeviceInitialOperationDate(int nodeId, string operationDateString, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetDeviceInitialOperationDateForNode ---> Success: " + nodeId);
                // The date string is passed through unchanged.
                DeviceOperationResultListener.DeviceInitialOperationDateSuccess(operationDateString);
            }
            else
            {
                Console.WriteLine("DidGetDeviceInitialOperationDateForNode ---> Failed: " + error.Description);
                DeviceOperationResultListener.DeviceInitialOperationDateFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }
        

        public void DidGetNodeInitialOperationDateForNode(int nodeId, string operationDateString, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetNodeInitialOperationDateForNode ---> Success: " + nodeId);
                // Reports to the node-level date pair, separate from the device-level pair above.
                DeviceOperationResultListener.NodeInitialOperationDateSuccess(operationDateString);
            }
            else
            {
                Console.WriteLine("DidGetNodeInitialOperationDateForNode ---> Failed: " + error.Description);
                DeviceOperationResultListener.NodeInitialOperationDateFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetNodeIdentificationForNode(int nodeId, string sapNumber, string serialNumber, string productionDate, string hardwareRs, string fimrwareRs, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetNodeIdentificationForNode ---> Success: " + nodeId);
                // NodeInfo is built from the callback's nodeId and its five strings, kept in their
                // original order.
                DeviceOperationResultListener.NodeInfoForNodeSuccess(new NodeInfo(nodeId, sapNumber, serialNumber, productionDate, hardwareRs, fimrwareRs));
            }
            else
            {
                Console.WriteLine("DidGetNodeIdentificationForNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.NodeInfoForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetNodeFirmwareTsForNode(int nodeId, int firmwareTs, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetNodeFirmwareTsForNode ---> Success: " + nodeId);
                // Success and failure both carry nodeId, together with the firmware TS on success.
                DeviceOperationResultListener.NodeFirmwareTsForNodeSuccess(nodeId, firmwareTs);
            }
            else
            {
                Console.WriteLine("DidGetNodeFirmwareTsForNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.NodeFirmwareTsForNodeFailed(nodeId, new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetWriteNvMemStatusForNode(int nodeId, int status, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the non-volatile memory read and write answers are not forwarded.
            Console.WriteLine("DidGetWriteNvMemStatusForNode");
        }

        public void DidGetReadNvMemStatusForNode(int nodeId, int status, byte[] data, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidGetReadNvMemStatusForNode");
        }

        /// <summary>
        /// Only logs; a send failure is not reported to any listener from here.
        /// </summary>
        public void DidSentMsgWithError(Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error != null)
            {
                Console.WriteLine("DidSentMsgWithError: " + error.Description);
            }
            else
            {
                Console.WriteLine("DidSentMsgWithError: UNKNOWN_ERROR");
            }
        }

        public void DidCommandUpgradeForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidCommandUpgradeForNode ---> Success: " + nodeId);
                // A successful upgrade command is reported as StartFlashingSuccess.
                DeviceOperationResultListener.StartFlashingSuccess();
            }
            else
            {
                Console.WriteLine("DidCommandUpgradeForNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.StartFlashingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidRecvMsgWithData(byte[] data, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; raw received data is not forwarded.
            Console.WriteLine("DidRecvMsgWithData");
        }

        public void DidSwitchToBootloaderModeNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                // Only the success notification is delayed by Const.SEND_CMD_TIMEOUT; a failure is
                // reported at once.
                Console.WriteLine("DidSwitchToBootloaderModeNode ---> Success: " + nodeId);
                // Hack: for some reason the Sela Device needs some pause before and after disconnecting which can end in a failure if a request is too fast
                TimeoutTimer.Start(() => {
                    DeviceOperationResultListener.SwitchToBootloaderModeSuccess();
                }, Const.SEND_CMD_TIMEOUT);
            }
            else
            {
                Console.WriteLine("DidSwitchToBootloaderModeNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.SwitchToBootloaderModeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetMemCrc32ForNode(int nodeId, int crc, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidGetMemCrc32ForNode");
        }

        public void DidReceivePingEchoReply(int nError, byte[] pReplyData)
        {
            Console.WriteLine("DidReceivePingEchoReply");
        }

        public void DidGetDeviceTypeForNode(int nodeId, int deviceType, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidGetDeviceTypeForNode");
        }

        public void DidGetNodeListForNode(int nodeId, int nNbrOfNodes, byte[] vNodeList, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine($"DidGetNodeListForNode ---> Success: nodeId:{nodeId}, nbrOfNodes:{nNbrOfNodes}, nodelist:{vNodeList}");
                
                // Allocates one extra slot for the answering node: nNbrOfNodes = 2, vNodeList =
                // {3, 4} and nodeId = 1 give {3, 4, 1}. vNodeList needs at least nNbrOfNodes
                // bytes, each becoming an int from 0 to 255.
                int[] copyOfNodes = new int[nNbrOfNodes + 1];
                for (int i = 0; i < nNbrOfNodes; i++)
                {
                    copyOfNodes[i] = vNodeList[i];
                }
                copyOfNodes[nNbrOfNodes] = nodeId;
                DeviceOperationResultListener.NodeListSuccess(copyOfNodes);
            }
            else
            {
                Console.WriteLine("DidGetNodeListForNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.NodeListFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSaveOperationDataForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSaveOperationDataForNode ---> Success");
                // Reports the outcome of SaveOperationDataForNode.
                DeviceOperationResultListener.SaveOperationDataSuccess();
            }
            else
            {
                Console.WriteLine("DidSaveOperationDataForNode ---> Failed");
                DeviceOperationResultListener.SaveOperationDataFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetRealtimeClockForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the realtime clock answers are not forwarded.
            Console.WriteLine("DidSetRealtimeClockForNode");
        }

        public void DidGetRealtimeClockForNode(int nodeId, int nRtc, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidGetRealtimeClockForNode");
        }

        public void DidGetUpdateStateForNode(int nodeId, int state, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetUpdateStateForNode ---> Success: " + nodeId + " state: " + state);
                // The numeric state goes through Utils.UpdateStateFromInt before reaching the
                // listener.
                DeviceOperationResultListener.GetFlashingStateSuccess(Utils.UpdateStateFromInt(state));
            }
            else
            {
                Console.WriteLine("DidGetUpdateStateForNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.GetFlashingStateFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetSOCBootloaderVersions(int nodeId, byte[] vSOCBootloaderRS, int SOCBootloaderTS, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidGetSOCBootloaderVersions");
        }

        public void DidGetSOCApplicationVersions(int nodeId, byte[] vSOCApplicationRS, int SOCApplicationTS, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetSOCApplicationVersions ---> Success");
                // The RS bytes are decoded as UTF-8 and paired with the TS value in
                // BTChipVersions.
                DeviceOperationResultListener.GetSOCApplicationVersionsSuccess(new BTChipVersions(System.Text.Encoding.UTF8.GetString(vSOCApplicationRS), SOCApplicationTS));
            }
            else
            {
                Console.WriteLine("DidGetUpdateStateForNode ---> Failed");
                DeviceOperationResultListener.GetSOCApplicationVersionsFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidLeaveBootloaderModeForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                // Leaving bootloader mode is reported as the result of SwitchToAppMode. The
                // success notification is delayed in the same way as for the bootloader switch,
                // while a failure is reported at once.
                Console.WriteLine("DidLeaveBootloaderModeForNode ---> Success: " + nodeId);
                // Hack: for some reason the Sela Device needs some pause before and after disconnecting which can end in a failure if a request is too fast
                TimeoutTimer.Start(() => {
                    DeviceOperationResultListener.SwitchToAppModeSuccess();
                }, Const.SEND_CMD_TIMEOUT);
            }
            else
            {
                Console.WriteLine("DidLeaveBootloaderModeForNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.SwitchToAppModeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetFlashDescriptorOfNode(int nodeId, int startAddress, int endAddress, int blockSize, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetFlashDescriptorOfNode ---> Success: " + nodeId);
                // Only success is reported; the start address, end address and block size are not
                // passed on.
                DeviceOperationResultListener.GetFlashDescriptorForNodeIdSuccess();
            }
            else
            {
                Console.WriteLine("DidGetFlashDescriptorOfNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.GetFlashDescriptorForNodeIdFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetMaxUptimeMsForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetMaxUptimeMsForNode ---> Success: " + nodeId);
                // A successful max uptime write is reported as KeepAliveSuccess.
                DeviceOperationResultListener.KeepAliveSuccess();
            }
            else
            {
                Console.WriteLine("DidSetMaxUptimeMsForNode ---> Failed: " + nodeId);
                DeviceOperationResultListener.KeepAliveFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGwCommandEnterInnerNodeAccess(bool isEntered, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGwCommandEnterInnerNodeAccess ---> Success.");
                // Success is reported for any error-free answer, whatever the value of isEntered.
                DeviceOperationResultListener.SwitchToGatewayModeSuccess();
            }
            else
            {
                Console.WriteLine("DidGwCommandEnterInnerNodeAccess ---> Failed.");
                DeviceOperationResultListener.SwitchToGatewayModeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGwLeaveInnerNodeAccess(bool hasLeft, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGwLeaveInnerNodeAccess ---> Success.");
                // Success is reported for any error-free answer, whatever the value of hasLeft.
                DeviceOperationResultListener.LeaveGatewayModeSuccess();
            }
            else
            {
                Console.WriteLine("DidGwLeaveInnerNodeAccess ---> Failed.");
                DeviceOperationResultListener.LeaveGatewayModeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGwSetMode(Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the gateway mode answer is not forwarded.
            Console.WriteLine("DidGwSetMode");
        }

        public void DidGetStatisticsDescale(int nodeId, int nUnpostedShowerCycles, int nDaysUntilNextDescale, int nDaysUntilShowerRestricted, int nShowerCyclesUntilConfirmation, long dateTimeAtLastDescale, long dateTimeAtLastDescalePrompt, int nNbrOfDescaleCycles, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetStatisticsDescaleForNode ---> Success");
                // Every value is cast to uint: a negative int such as -1 becomes 4294967295, and
                // the two long date values keep only their low 32 bits.
                DescaleStatistic descaleStatistic = new DescaleStatistic((uint)nUnpostedShowerCycles, (uint)nDaysUntilNextDescale, (uint)nDaysUntilShowerRestricted, (uint)nShowerCyclesUntilConfirmation, (uint)dateTimeAtLastDescale, (uint)dateTimeAtLastDescalePrompt, (uint)nNbrOfDescaleCycles);
                DeviceOperationResultListener.GetDescaleStatisticSuccess(descaleStatistic);
            }
            else
            {
                Console.WriteLine("DidGetSOCApplicationVersions ---> Failed");
                DeviceOperationResultListener.GetDescaleStatisticFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetStatisticsCounter(int nodeId, long nCounter, bool isLastId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Counter answers are handled only while a FunctionUsageStatistic is active; any other
            // counter callback is logged and dropped.
            if (functionUsageStatistic != null)
            {
                if (error == null)
                {
                    // The long counter is cast to int, keeping its low 32 bits.
                    functionUsageStatistic.SetCounterForCurrentFunctionId((int)nCounter);
                }
                else
                {
                    // if we have an error, we can't break the loop, cause we would not be informed about all function ids
                    functionUsageStatistic.SetCounterForCurrentFunctionId(0);
                }

                // IsFull ends the chain. Otherwise the next request uses the id that
                // FunctionUsageStatistic now reports as current.
                if (functionUsageStatistic.IsFull)
                {
                    // The field is cleared before notifying, so a new
                    // GetUsageStatisticsForFunctionIds call made from the listener is accepted.
                    FunctionUsageStatistic funcUsageStat = functionUsageStatistic;
                    functionUsageStatistic = null;
                    DeviceOperationResultListener.FunctionUsageStatisticSuccess(funcUsageStat);
                }
                else
                {
                    lannoNoService.GetStatisticsCounterForNode(Const.ACMERANODE_ADDRESS, functionUsageStatistic.CurrentFunctionId);
                }

            }
            else
            {
                this.Log("Fatal! Function statistic was null but got callback", nameof(DidGetStatisticsCounter));
            }
        }

        public void DidGetStatisticsHistogram(int nodeId, long[] vHistogram, bool isLastId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetStatisticsHistogram ---> Success");
                // The histogram array is passed on unchanged; isLastId is not looked at.
                DeviceOperationResultListener.GetStatisticsHistogramSuccess(vHistogram);
            }
            else
            {
                Console.WriteLine("DidGetStatisticsHistogram ---> Failed");
                DeviceOperationResultListener.GetStatisticsHistogramFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetStatisticsTimers(int nodeId, int[] vTimers, bool isLastSegment, bool isLastId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                // Both outcomes go through public helper methods that hold the segment bookkeeping
                // started by GetStatisticForDeviceFunctionTimerId.
                GetStatisticForDeviceFunctionTimerIdSuccess(vTimers, isLastSegment);
            }
            else
            {
                GetStatisticForDeviceFunctionTimerIdFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void GetStatisticForDeviceFunctionTimerIdSuccess(int[] functionTimers, bool isLastSegment)
        {
            // Counts the segment just received. After segment 0 arrives without isLastSegment,
            // segment 1 is requested.
            currentSegment++;
            if (isLastSegment)
            {
                currentSegment = 0;
                timerId = Const.INVALID_INT_VALUE;
                // The last segment is added before the list is turned into an array, and the list
                // is then dropped, so the next read starts with a new one.
                timerValues.AddRange(functionTimers);

                int[] timerResults = timerValues.ToArray();
                timerValues = null;

                DeviceOperationResultListener.GetStatisticForDeviceFunctionTimerIdSuccess(timerResults);
            }
            else
            {
                timerValues.AddRange(functionTimers);
                lannoNoService.GetStatisticsTimersForNode(Const.ACMERANODE_ADDRESS, timerId, currentSegment);
            }
        }

        public void GetStatisticForDeviceFunctionTimerIdFailed(AcError error)
        {
            // Clears the collected values and frees timerId and currentSegment for the next read
            // before reporting the error.
            currentSegment = 0;
            timerId = Const.INVALID_INT_VALUE;
            timerValues.Clear();
            DeviceOperationResultListener.GetStatisticForDeviceFunctionTimerIdFailed(error);
        }

        public void DidGetStatisticsTimestamps(int nodeId, long[] vTimestamps, bool isLastSegment, bool isLastId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                // Zero and negative timestamps are dropped, so a segment of {0, 120, 0}
                // contributes only 120.
                List<long> notZeroTimestamps = new List<long>();
                foreach (long timestamp in vTimestamps)
                {
                    if (timestamp > 0)
                    {
                        notZeroTimestamps.Add(timestamp);
                    }
                }
                GetStatisticsTimestampsForNodeSuccess(notZeroTimestamps, isLastSegment);
            }
            else
            {
                GetStatisticsTimestampsForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void GetStatisticsTimestampsForNodeSuccess(List<long> functionTimestamps, bool isLastSegment)
        {
            // Same segment bookkeeping as the timer read: the counter advances, and the last
            // segment resets it to 0.
            currentSegment++;
            if (isLastSegment)
            {
                currentSegment = 0;
                timestampId = Const.INVALID_INT_VALUE;
                // The last segment is added before the array is built, and the list is dropped
                // afterwards.
                timestampsValues.AddRange(functionTimestamps);

                long[] timestampResults = timestampsValues.ToArray();
                timestampsValues = null;

                DeviceOperationResultListener.GetFuctionTimestampsSuccess(timestampResults);
            }
            else
            {
                timestampsValues.AddRange(functionTimestamps);
                lannoNoService.GetStatisticsTimestampsForNode(Const.ACMERANODE_ADDRESS, timestampId, currentSegment);
            }
        }

        public void GetStatisticsTimestampsForNodeFailed(AcError error)
        {
            // Frees the timestamp id and the segment counter and clears the collected values
            // before reporting the error.
            currentSegment = 0;
            timestampId = Const.INVALID_INT_VALUE;
            timestampsValues.Clear();
            DeviceOperationResultListener.GetFuctionTimestampsFailed(error);
        }

        public void DidGetStatisticsErrors(int nodeId, long[][] vErrors, bool isLastSegment, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {

            if (error == null)
            {
                ErrorsStatistic.ErrorStatisticSegment errorStatisticSegment = new ErrorsStatistic.ErrorStatisticSegment();

                // Each row holds hours in column 0 and an error code in column 1. Convert.ToInt32
                // throws OverflowException for a code outside the int range.
                for (int i = 0; i < vErrors.Length; i++)
                {
                    long hours = vErrors[i][0];
                    int errorCode = System.Convert.ToInt32(vErrors[i][1]);

                    // The node id is the code shifted right by 8. Code 0x1203 gives node "12" and
                    // the code text "1203", which is padded to four hex digits.
                    Int32 errorNodeId = errorCode >> 8;
                    string nodeIdHex = errorNodeId.ToString("X");
                    string errorCodeHex = errorCode.ToString("X4");

                    // Rows with code 0 are skipped.
                    if (errorCode != 0)
                    {
                        errorStatisticSegment.addErrorInfo(new ErrorsStatistic.ErrorInfo(hours, nodeIdHex, errorCodeHex));
                    }
                }

                if (errorStatisticSegment.ErrorInfos.Count > 0)
                {
                    // A segment that ends up empty is not added, so the statistic only holds
                    // segments with at least one error.
                    currentErrorStatistic.AddSegment(errorStatisticSegment);
                }

                if (isLastSegment)
                {
                    // The statistic is taken out of the field before notifying, so the listener
                    // can start a new GetErrorStatistics.
                    ErrorsStatistic res = currentErrorStatistic;
                    currentErrorStatistic = null;
                    DeviceOperationResultListener.GetErrorStatisticsSuccess(res);
                }
                else
                {
                    // The segment counter is advanced on the statistic itself before the next
                    // segment is requested.
                    currentErrorStatistic.SegmentCounter++;
                    lannoNoService.GetStatisticsErrorsForNode(Const.ACMERANODE_ADDRESS, currentErrorStatistic.SegmentCounter);
                }
            }
            else
            {
                Console.WriteLine("DidGetStatisticsErrorsForNode ---> Failed");
                // On an error the partial statistic is dropped, and the next GetErrorStatistics
                // call can start.
                currentErrorStatistic = null;
                DeviceOperationResultListener.GetErrorStatisticsFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidResetStatistics(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidResetStatistics ---> Success: " + nodeId);
                // Reports the outcome of ResetStatistics.
                DeviceOperationResultListener.ResetStatisticsSuccess();
            }
            else
            {
                Console.WriteLine("\"DidResetStatistics ---> Failed: " + nodeId);
                DeviceOperationResultListener.ResetStatisticsFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetFirmwarePackageVersion(int nodeId, int versionMajor, int versionMinor, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the firmware package version answers are not forwarded.
            Console.WriteLine("DidGetFirmwarePackageVersion");
        }

        public void DidSetFirmwarePackageVersion(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidSetFirmwarePackageVersion");
        }

        public void DidGetActiveProfileSetting(int nodeId, int nSettingValue, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetActiveProfileSetting ---> Success. Value: " + nSettingValue);
                // The value is passed on as an int.
                DeviceOperationResultListener.GetActiveProfileSettingSuccess(nSettingValue);
            }
            else
            {
                Console.WriteLine("DidGetActiveProfileSetting ---> Failed: " + nodeId);
                DeviceOperationResultListener.GetActiveProfileSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetActiveProfileSetting(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetActiveProfileSetting ---> Success: " + nodeId);
                // Reports the outcome of SetActiveProfileSetting.
                DeviceOperationResultListener.SetActiveProfileSettingSuccess();
            }
            else
            {
                Console.WriteLine("DidSetActiveProfileSetting ---> Failed: " + nodeId);
                DeviceOperationResultListener.SetActiveProfileSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetCommand(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetCommand ---> Success: " + nodeId);
                // Reports the outcome of ExecuteCommand.
                DeviceOperationResultListener.ExecuteCommandSuccess();
            }
            else
            {
                Console.WriteLine("DidSetCommand ---> Failed: " + nodeId);
                DeviceOperationResultListener.ExecuteCommandFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetCommonSetting(int nodeId, int nSettingValue, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetCommonSetting ---> Success. Value: " + nSettingValue);
                // Reports through GetStoredCommonSettingSuccess, the same call that
                // DidGetStoredCommonSetting uses.
                DeviceOperationResultListener.GetStoredCommonSettingSuccess(nSettingValue);
            }
            else
            {
                Console.WriteLine("DidGetCommonSetting ---> Failed: " + nodeId);
                DeviceOperationResultListener.GetStoredCommonSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetCommonSetting(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetCommonSetting ---> Success: " + nodeId);
                // Reports through SetStoredCommonSettingSuccess, the same call that
                // DidSetStoredCommonSetting uses.
                DeviceOperationResultListener.SetStoredCommonSettingSuccess();
            }
            else
            {
                Console.WriteLine("DidSetCommonSetting ---> Failed: " + nodeId);
                DeviceOperationResultListener.SetStoredCommonSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetActiveCommonSetting(int nodeId, int nSettingValue, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetActiveCommonSetting --> success");
                // The value is passed on as an int.
                DeviceOperationResultListener.GetActiveCommonSettingSuccess(nSettingValue);
            }
            else
            {
                Console.WriteLine("DidGetActiveCommonSetting --> failed");
                DeviceOperationResultListener.GetActiveCommonSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetActiveCommonSetting(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetActiveCommonSettingForNode --> success");
                DeviceOperationResultListener.SetActiveCommonSettingSuccess();
            }
            else
            {
                Console.WriteLine("DidSetActiveCommonSettingForNode --> failed");
                DeviceOperationResultListener.SetActiveCommonSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetStoredProfileSetting(int nodeId, int nSettingValue, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetStoredProfileSetting --> success");
                DeviceOperationResultListener.GetStoredProfileSettingSuccess(nSettingValue);
            }
            else
            {
                Console.WriteLine("DidGetStoredProfileSetting --> failed");
                DeviceOperationResultListener.GetStoredProfileSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetStoredProfileSetting(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetStoredProfileSetting --> success");
                DeviceOperationResultListener.SetStoredProfileSettingSuccess();
            }
            else
            {
                Console.WriteLine("DidSetStoredProfileSetting --> failed");
                DeviceOperationResultListener.SetStoredProfileSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetDeviceCapabilityState(int nodeId, int nFunctionStatus, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the capability state is not forwarded.
            Console.WriteLine("DidGetDeviceCapabilityState");
        }

        public void DidGetDeviceRegistrationLevel(int nodeId, int registrationLevel, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetDeviceRegistrationLevel --> success");
                // The registration level is passed on as an int.
                DeviceOperationResultListener.GetDeviceRegistrationLevelSuccess(registrationLevel);
            }
            else
            {
                Console.WriteLine("DidGetDeviceRegistrationLevel --> failed");
                DeviceOperationResultListener.GetDeviceRegistrationLevelFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetDeviceRegistrationLevel(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetDeviceRegistrationLevel --> success");
                DeviceOperationResultListener.SetDeviceRegistrationLevelSuccess();
            }
            else
            {
                Console.WriteLine("DidSetDeviceRegistrationLevel --> failed");
                DeviceOperationResultListener.SetDeviceRegistrationLevelFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetDuschArmPosition(int nodeId, int position, bool isOscillating, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; this callback and the fan and SOC address callbacks below are not
            // forwarded.
            Console.WriteLine("DidGetDuschArmPosition");
        }

        public void DidGetGetFanPower(int nodeId, int power, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidGetGetFanPower");
        }

        public void DidGetSOCBluetoothAddress(int nodeId, byte[] vSOCBluetoothAddress, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidGetSOCBluetoothAddress");
        }

        public void DidGetStoredCommonSetting(int nodeId, int nSettingValue, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetCommonSettingForNode --> success. Value: " + nSettingValue);
                // Shares GetStoredCommonSettingSuccess with DidGetCommonSetting.
                DeviceOperationResultListener.GetStoredCommonSettingSuccess(nSettingValue);
            }
            else
            {
                Console.WriteLine("DidGetCommonSettingForNode --> failed");
                DeviceOperationResultListener.GetStoredCommonSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetVirtualNodeListForNode(int nodeId, int nNbrOfNodes, byte[] vNodeList, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; the virtual node list is not forwarded.
            Console.WriteLine("DidGetVirtualNodeListForNode");
        }

        public void DidReceiveNotification(int ctx, int pcd, byte[] notificationData)
        {
            // Only logs; notifications are not passed to any listener.
            Console.WriteLine("DidReceiveNotification");
        }

        public void DidSetDuschArmPosToLengthAllocTable(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidSetDuschArmPosToLengthAllocTable");
        }

        public void DidSetDuschArmPosition(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidSetDuschArmPosition");
        }

        public void DidSetFanPower(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            Console.WriteLine("DidSetFanPower");
        }

        public void DidSetStoredCommonSetting(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetCommonSettingForNode --> success");
                DeviceOperationResultListener.SetStoredCommonSettingSuccess();
            }
            else
            {
                Console.WriteLine("DidSetCommonSettingForNode --> failed");
                DeviceOperationResultListener.SetStoredCommonSettingFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetAspSystemParameterForNode(int nodeId, int nParamKey, long nParamValue, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // Only logs; single system parameters are not forwarded, only lists are.
            Console.WriteLine("DidGetAspSystemParameterForNode");
        }

        public void DidGetAspSystemParameterListForNode(int nodeId, int nParameterCount, long[][] parameterList, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetAspSystemParameterListForNode --> success");
                // Copies the first nParameterCount rows, two values each, into a rectangular
                // array. parameterList needs at least that many rows of two values.
                long[,] systemParams = new long[nParameterCount, 2];
                for (int i = 0; i < nParameterCount; i++)
                {
                    systemParams[i, 0] = parameterList[i][0];
                    systemParams[i, 1] = parameterList[i][1];
                }
                DeviceOperationResultListener.GetSystemParametersSuccess(SystemParameters.From2DArray(systemParams));
            }
            else
            {
                Console.WriteLine("DidGetAspSystemParameterListForNode --> failed");
                DeviceOperationResultListener.GetSystemParametersFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetFwVersionList(int nodeId, int nFwVersionListLenght, Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwVersionListEntry[] fwVersionList, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            // A null list without an error still counts as a failure and is reported with its own
            // message.
            if (error == null && fwVersionList != null)
            {
                Console.WriteLine("DidGetFwVersionList --> success");
                List<NodeInfo> nodeInfo = new List<NodeInfo>();
                for (int i = 0; i < nFwVersionListLenght; i++)
                {
                    // The firmware RS string is built from the two chars CRsHi and then CRsLo.
                    // Only the node address and the RS go into the constructor.
                    NodeInfo node = new NodeInfo(fwVersionList[i].NNodeAddr, null, null, null, null, new string(new char[] { fwVersionList[i].CRsHi , fwVersionList[i].CRsLo}));
                    // The firmware TS is set after construction from the entry's NTs.
                    node.FirmwareTS = fwVersionList[i].NTs;
                    nodeInfo.Add(node);
                    Console.WriteLine(node);
                }
                DeviceOperationResultListener.GetNodeInfosSuccess(nodeInfo);
            }
            else
            {
                Console.WriteLine("DidGetFwVersionList --> failed");
                if (error != null)
                {
                    DeviceOperationResultListener.GetNodeInfosFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
                }
                else
                {
                    DeviceOperationResultListener.GetNodeInfosFailed(new AcError(AcError.Code.GENERAL_ERROR, "Recieved device data was null!"));
                }
            }
        }

        public void DidSetDeviceAddress(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetDeviceAddress --> success");
                // Success carries the nodeId of the callback.
                DeviceOperationResultListener.SetDeviceAddressForNodeSuccess(nodeId);
            }
            else
            {
                Console.WriteLine("DidSetDeviceAddress --> failed");
                DeviceOperationResultListener.SetDeviceAddressForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidGetDeviceSpecialFunctions(int nodeId, int nFunctionIndicator, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetDeviceSpecialFunctions --> success");
                // The function indicator is passed on as an int.
                DeviceOperationResultListener.GetDeviceSpecialFunctionsSuccess(nFunctionIndicator);
            }
            else
            {
                Console.WriteLine("DidGetDeviceSpecialFunctions --> failed");
                DeviceOperationResultListener.GetDeviceSpecialFunctionsFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetDeviceIdentification(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetDeviceIdentification --> success");
                // Success carries the nodeId of the callback.
                DeviceOperationResultListener.SetDeviceIdentificationSuccess(nodeId);
            }
            else
            {
                Console.WriteLine("DidSetDeviceIdentification --> failed");
                DeviceOperationResultListener.SetDeviceIdentificationFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetDeviceInitialOperationDate(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetDeviceInitialOperationDate --> success");
                // Reports the outcome of SetInitialOperationDateForDevice.
                DeviceOperationResultListener.SetDeviceInitialOperationDateSuccess();
            }
            else
            {
                Console.WriteLine("DidSetDeviceInitialOperationDate --> failed");
                DeviceOperationResultListener.SetDeviceInitialOperationDateFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetDeviceSpecialFunctions(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetDeviceSpecialFunctions --> success");
                // Reports the outcome of SetDeviceSpecialFunctions.
                DeviceOperationResultListener.SetDeviceSpecialFunctionsSuccess();
            }
            else
            {
                Console.WriteLine("DidSetDeviceSpecialFunctions --> failed");
                DeviceOperationResultListener.SetDeviceSpecialFunctionsFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetStatisticsDescale(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetStatisticsDescale --> success");
                // Reports the outcome of SetStatisticsDescale.
                DeviceOperationResultListener.SetStatisticsDescaleSuccess();
            }
            else
            {
                Console.WriteLine("DidSetStatisticsDescale --> failed");
                DeviceOperationResultListener.SetStatisticsDescaleFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }


        public void DidSaveFactoryData(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSaveFactoryData --> success");
                // Reports the outcome of SaveFactoryData.
                DeviceOperationResultListener.SaveFactoryDataSuccess();
            }
            else
            {
                Console.WriteLine("DidSaveFactoryData --> failed");
                DeviceOperationResultListener.SaveFactoryDataFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetNodeIdentification(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetNodeIdentification --> success");
                // Forwards the outcome to the node identification listener pair.
                DeviceOperationResultListener.DidSetNodeIdentificationForNodeSuccess();
            }
            else
            {
                Console.WriteLine("DidSetNodeIdentification --> failed");
                DeviceOperationResultListener.DidSetNodeIdentificationForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }


        public void DidGetAgpGenericParameterForNode(int nodeId, int parameterKey, long parameterValue, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetAgpGenericParameterForNode --> success");
                // The long value is cast to int for the listener, keeping its low 32 bits.
                DeviceOperationResultListener.DidGetAgpGenericParameterForNodeSuccess(parameterKey, (int)parameterValue);
            }
            else
            {
                Console.WriteLine("DidGetAgpGenericParameterForNode --> failed");
                DeviceOperationResultListener.DidGetAgpGenericParameterForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }
        public void DidGetAgpGenericParameterListForNode(int nodeId, int listLength, long[][] parameterList, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidGetAgpGenericParameterListForNode --> success");
                // Same copy as for the system parameters: the first listLength rows, two values
                // each.
                long[,] genericParams = new long[listLength, 2];
                for (int i = 0; i < listLength; i++)
                {
                    genericParams[i, 0] = parameterList[i][0];
                    genericParams[i, 1] = parameterList[i][1];
                }
                DeviceOperationResultListener.DidGetAgpGenericParameterListForNodeSuccess(BTAbstractions.GenericParameters.From2DArray(genericParams));
            }
            else
            {
                Console.WriteLine("DidGetAgpGenericParameterListForNode --> failed");
                DeviceOperationResultListener.DidGetAgpGenericParameterListForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetAgpGenericParameterForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetAgpGenericParameterForNode --> success");
                // Reports the outcome of SetGenericParameter.
                DeviceOperationResultListener.DidSetAgpGenericParameterForNodeSuccess();
            }
            else
            {
                Console.WriteLine("DidSetAgpGenericParameterForNode --> failed");
                DeviceOperationResultListener.DidSetAgpGenericParameterForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }

        public void DidSetAgpGenericParameterListForNode(int nodeId, Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
        {
            if (error == null)
            {
                Console.WriteLine("DidSetAgpGenericParameterListForNode --> success");
                // Reports the outcome of SetGenericParameters.
                DeviceOperationResultListener.DidSetAgpGenericParameterListForNodeSuccess();
            }
            else
            {
                Console.WriteLine("DidSetAgpGenericParameterListForNode --> failed");
                DeviceOperationResultListener.DidSetAgpGenericParameterListForNodeFailed(new AcError(AcError.Code.GENERAL_ERROR, error.Description));
            }
        }
        #endregion

        #region IAcBleUploaderDelegate Implementation
        public void DidWriteBytesOfTotal(int writtenBytes, int totalBytes)
        {
            // Progress is reported as a fraction: 512 of 2048 bytes gives 0.25.
            float percentage = (float)writtenBytes / totalBytes;
            // Reaching totalBytes exactly reports success instead of progress, so every progress
            // value sent is below 1. When both counts are 0, the NaN fraction is never sent,
            // because success is reported.
            if (writtenBytes != totalBytes)
            {
                DeviceOperationResultListener.FrimwareUploadProgress(percentage);
            }
            else
            {
                DeviceOperationResultListener.FirmwareUploadSuccess();
            }
            
        }
        #endregion
    }

}
