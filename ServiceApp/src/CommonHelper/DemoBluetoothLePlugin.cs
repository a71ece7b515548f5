/*
 * Simulates a Bluetooth LE device service with no radio, answering every call from a MockData
 * object and reporting results through three listener properties. Initialize and SetMockData must
 * both run first: scanning and connecting read the found-device dictionary, and most other methods
 * read mockData. A scan adds the single mock device to the dictionary, Connect selects it by
 * address, and selectedPeripheral then doubles as the connection state used by Disconnect,
 * IsConnected and StartFlashing. Delayed events such as the connection callback, scan end and
 * firmware upload progress are handed to TimeoutTimer.Start with a delay in milliseconds.
 */
using System;
using System.Collections.Generic;
using BTLibAbstractions;

namespace CommonHelper
{
    public class DemoBluetoothLePlugin : IBluetoothService
    {
        /// <summary>
        /// Delay passed to TimeoutTimer.Start before Connect reports ConnectionSuccess; the device
        /// already counts as connected during this wait.
        /// </summary>
        private const int TIMEOUT_ON_CONNECT_MILLIS                          = 3000;
        /// <summary>
        /// Delay for the first (0.3) upload progress report; the later reports use fixed 1000 and
        /// 1500 ms delays.
        /// </summary>
        private const int UPLOAD_FIRMWARE_PROGRESS_TIMEOUT                   = 500;
                            
        private           bool                        mScanning;
        /// <summary>
        /// Found devices keyed by BleInfo.Address; it stays null until Initialize runs, so scanning
        /// or connecting before that throws.
        /// </summary>
        private           Dictionary<string, BTDevice> foundBlePeripherials;
        /// <summary>
        /// Non-null means connected, as read by connectedToSelectedPeripheral; Connect sets it and
        /// Disconnect clears it.
        /// </summary>
        private           BTDevice                    selectedPeripheral    = null;
        private           bool                        initialized;
        private           TimeoutTimer                scanIntervalTimeoutTimer;
        
        private MockData mockData;

        /// <summary>
        /// Node id of the last UploadFirmware call; StartFlashing reports success only when it is
        /// non-zero.
        /// </summary>
        private int     firmwareNodeId = 0;

        private IBluetoothUpdateReceiver       mBTReceiver;
        private IDeviceOperationResultListener mDeviceOperationResultListener;
        private IScanListener                  mScanListener;
        
        public IBluetoothUpdateReceiver      BluetoothUpdateReceiver
        {
            // When no receiver is set, each read builds a new fallback object, so callers always
            // get a non-null receiver.
            get { return (mBTReceiver != null ? mBTReceiver : new BluetoothFallbackListener ()); }
            set { mBTReceiver = value; }
        }
        
        public IDeviceOperationResultListener DeviceOperationResultListener
        {
            get {
                // Same fallback pattern as BluetoothUpdateReceiver: unset means a new fallback
                // instance per access.
                return (mDeviceOperationResultListener != null ? mDeviceOperationResultListener : new DeviceOperationResultFallbackListener());
            }
            set { mDeviceOperationResultListener = value; }
        }

        public IScanListener ScanListener
        {
            // Unset listener yields a fresh ScanFallbackListener on every read.
            get { return (mScanListener != null ? mScanListener : new ScanFallbackListener ()); }
            set { mScanListener = value; }
        }
        
        public void Initialize()
        {
            // The guard makes repeat calls harmless and keeps the existing dictionary and its
            // cached devices.
            if (!initialized) {
                initialized           = true;
                foundBlePeripherials  = new Dictionary<string, BTDevice>();
            }
        }

        public void SetMockData(MockData mockdata)
        {
            mockData = mockdata;
        }

        public bool BleSupported => true;
        public bool BTEnabled    => true;
        public bool BtSupported  => true;

        /// <summary>
        /// Success is reported at once and onFailed is not called, matching BTEnabled being true.
        /// </summary>
        public void EnableBT(Action onSucces, Action onFailed)
        {
            onSucces?.Invoke();
        }

        public bool Scanning => mScanning;

        public void StartScanning(string serviceUuid, int scanPeriod = 10000, bool onlyDevicesRequestingConnect = false)
        {
            // A call while a scan is running does nothing, so the cache is not cleared mid-scan
            // and the timer is not started twice.
            if (!mScanning) {
                clearScanCache();

                mScanning = true;
                // The timer ends the scan after scanPeriod ms through StopScanning, which is
                // guarded, so a manual stop before then means the later callback does nothing.
                startScanIntervalTimer(scanPeriod);

                // The mock device is reported within this call, before StartScanning returns,
                // rather than after some delay.
                addToCacheAndNotify();
            }
        }

        private void clearScanCache()
        {
            foundBlePeripherials.Clear();
        }

        private void startScanIntervalTimer(int scanPeriod)
        {
            TimeoutTimer.Start(
                () => {
                    StopScanning();
                },
                scanPeriod);
        }

        private void addToCacheAndNotify()
        {
            // Throws if SetMockData has not supplied data with a BleDevice, since its address is
            // read here and below.
            addToFoundDevices(mockData.BleDevice);
            ScanListener.foundDevice(mockData.BleDevice);
            ScanListener.updateRssiForDevice(mockData.BleDevice.BleInfo.Address, mockData.DeviceRSSI);    
        }

        private void addToFoundDevices(BTDevice device)
        {
            // A duplicate address keeps the first stored device; with the cache cleared at each
            // scan start, this only matters within one scan.
            if (!foundBlePeripherials.ContainsKey(device.BleInfo.Address)) {
                foundBlePeripherials.Add(device.BleInfo.Address, device);
            }
        }

        public void StopScanning()
        {
            // Checking the flag first means scanStopped fires once per scan even when both the
            // timer and a caller stop it.
            if (mScanning) {
                mScanning = false;
                stopScanIntervalTimer();
                ScanListener.scanStopped();
            }
        }

        private void stopScanIntervalTimer()
        {
            if (scanIntervalTimeoutTimer != null) {
                scanIntervalTimeoutTimer.Stop();
                scanIntervalTimeoutTimer = null;
            }
        }

        public void Connect(String deviceAddress)
        {
            // connectionToDevicePending always returns false, so only an existing selected
            // peripheral leads to the already-connected error.
            if (!connectedToSelectedPeripheral && !connectionToDevicePending) {

                // Only addresses seen in the current scan can connect; an address unseen since the
                // last StartScanning cleared the cache fails with a prompt to rescan.
                if (foundBlePeripherials.ContainsKey(deviceAddress)) {

                    BTDevice btDevice = foundBlePeripherials[deviceAddress];

                    if (btDevice != null) {

                        // Selecting the device before the timer fires means IsConnected and
                        // StartFlashing treat it as connected for the 3000 ms before
                        // ConnectionSuccess is sent.
                        selectedPeripheral = btDevice;

                        TimeoutTimer.Start(
                            () => {
                                BluetoothUpdateReceiver.ConnectionSuccess(deviceAddress);
                            },
                            TIMEOUT_ON_CONNECT_MILLIS);
                    } else {
                        BluetoothUpdateReceiver.ConnectionFailed(deviceAddress,
                            new AcError(AcError.Code.BT_DEVICE_NOT_FOUND,
                                "Did not found device with address: " + deviceAddress));
                    }
                } else {
                        BluetoothUpdateReceiver.ConnectionFailed(deviceAddress,
                            new AcError(AcError.Code.BT_DEVICE_NOT_FOUND,
                                "Did not found device with address: " + deviceAddress + " Please rescan..."));
                }
            } else {
                // This branch is reached only with selectedPeripheral set, so reading its address
                // here does not hit null.
                BluetoothUpdateReceiver.ConnectionFailed(deviceAddress,
                    new AcError(AcError.Code.BT_ALLREADY_CONNECTED,
                        "Allready connected or connection pending to device with id " + selectedPeripheral.BleInfo.Address +
                        ". Please disconnect first!"));
            }
        }

        public void Disconnect()
        {
            if (connectedToSelectedPeripheral) {
                
                // The address is saved before clearing the selection because the success callback
                // still needs it.
                var addr = selectedPeripheral.BleInfo.Address;
                selectedPeripheral = null;
                
                BluetoothUpdateReceiver.DisconnectSuccess(addr);
            } else {
                // With no selected device there is no address to report, so the fixed text UNKNOWN
                // is passed.
                BluetoothUpdateReceiver.DisconnectFailed("UNKNOWN", new AcError(AcError.Code.BT_NOT_CONNECTED, "Not connected to any device!"));
            }
        }

        public bool IsConnected(string deviceAddress) {
            // True only for the exact address of the selected device, compared with case-sensitive
            // string Equals.
            return (isSelectedPeripheral(deviceAddress) && connectedToSelectedPeripheral);
        }
        
        public void KeepAlive()
        {
            // Succeeds whether or not a device is connected.
            DeviceOperationResultListener.KeepAliveSuccess();
        }
        
        public void MonitorDevice(BTDevice btDevice, string serviceId, Action<BTDevice> onDeviceAvailable, Action<BTDevice> onDeviceNotSeen, int scanPeriod = 30000) {

            // Reports the given device as available after 5000 ms; scanPeriod and serviceId do not
            // affect the delay.
            TimeoutTimer.Start(() => {
                onDeviceAvailable?.Invoke(btDevice);
            }, 5000);
        }

        public void ExecuteCommand(int commandCode)
        {
            // The command is applied to the mock before success is reported, so a listener that
            // reads state in its callback sees the change.
            mockData.ExecuteCommand(commandCode);
            DeviceOperationResultListener.ExecuteCommandSuccess();
        }

        public void SetActiveProfileSetting(int profileSettingId, int settingValue)
        {
            mockData.SetActiveProfileSetting(profileSettingId, settingValue);
            DeviceOperationResultListener.SetActiveProfileSettingSuccess();
        }

        public void GetActiveProfileSetting(int profileSettingId)
        {
            int value = mockData.GetActiveProfileSetting(profileSettingId);
            DeviceOperationResultListener.GetActiveProfileSettingSuccess(value);
        }

        public void SetStoredProfileSetting(int profileId, int profileSettingId, int settingValue)
        {
            // profileId is not passed on, so the mock keeps one stored value per setting id across
            // all profiles.
            mockData.SetStoredProfileSetting(profileSettingId, settingValue);
            DeviceOperationResultListener.SetStoredProfileSettingSuccess();
        }

        public void GetStoredProfileSetting(int profileId, int profileSettingId)
        {
            // Like the setter, the lookup ignores profileId and reads by setting id alone.
            int value = mockData.GetStoredProfileSetting(profileSettingId);
            DeviceOperationResultListener.GetStoredProfileSettingSuccess(value);
        }

        public void SetStoredCommonSetting(int commonSettingId, int settingValue)
        {
            mockData.SetStoredCommonSetting(commonSettingId, settingValue);
            DeviceOperationResultListener.SetStoredCommonSettingSuccess();
        }

        public void GetStoredCommonSetting(int commonSettingId)
        {
            int value = mockData.GetStoredCommonSetting(commonSettingId);
            DeviceOperationResultListener.GetStoredCommonSettingSuccess(value);
        }

        public void SetActiveCommonSetting(int commonSettingId, int settingValue)
        {
            mockData.SetActiveCommonSetting(commonSettingId, settingValue);
            DeviceOperationResultListener.SetActiveCommonSettingSuccess();
        }

        public void GetActiveCommonSetting(int activeCommonSettingId)
        {
            int val = mockData.GetActiveCommonSetting(activeCommonSettingId);
            DeviceOperationResultListener.GetActiveCommonSettingSuccess(val);
        }

        public void SetDeviceIdentification(int nodeId, String sapNumber, String serialNumber, String productionDate, String description)
        {
            // Only node 1 changes the stored device info; other node ids still get a success
            // callback but nothing is saved.
            if (nodeId == 1) {
                // Arguments are passed as sap, serial, description, then production date, an order
                // that differs from this method's parameters.
                mockData.DemoDeviceInfo = new DeviceInfo(sapNumber, serialNumber, description, productionDate);    
            }
            
            DeviceOperationResultListener.SetDeviceIdentificationSuccess(nodeId);
        }
    
        public void SetStatisticsDescale(int unpostedShowerCycles, int daysUntilNextDescale, int daysUntilShowerRestricted, int showerCyclesUntilConfirmation, int dateTimeAtLastDescale, int dateTimeAtLastDescalePrompt, int nbrOfDescaleCycles)
        {
            // Each int is cast to uint; in the default unchecked context a negative value wraps,
            // so -1 is stored as 4294967295.
            mockData.DeviceDescaleStatistic = new DescaleStatistic(
                (uint) unpostedShowerCycles,
                (uint) daysUntilNextDescale,
                (uint) daysUntilShowerRestricted,
                (uint) showerCyclesUntilConfirmation,
                (uint) dateTimeAtLastDescale,
                (uint) dateTimeAtLastDescalePrompt,
                (uint) nbrOfDescaleCycles);

            DeviceOperationResultListener.SetStatisticsDescaleSuccess();
        }

        public void GetDeviceInfo()
        {
            DeviceOperationResultListener.DeviceInfoSuccess(mockData.DemoDeviceInfo);
        }

        public void GetBootloaderCapabilityForNode(int nodeId)
        {
            // Every node id reports bootloader support.
            DeviceOperationResultListener.BootloaderCapabilitySuccess(BootloaderCapability.BOOTLOADER_SUPPORTED);
        }
        
        public void GetFlashingStatus()
        {
            DeviceOperationResultListener.GetFlashingStateSuccess(UpdateState.DONE);
        }

        public void GetFirmwareSapNumberListForNode(int[] nodeIds, int nodeId) {

            // The result is always an empty map for the requested node, and nodeIds is not read.
            DeviceOperationResultListener.DidGetFirmwareSapNumberListForNodeSuccess(nodeId, new Dictionary<int, String>{});
        }
        
        public void EnableFirmwareUpdateForNode(int nodeId, int appVersion) {

            // Only node ids 13 and 14 succeed; for example node 5 gets an RPC_ERROR failure.
            if (nodeId == 13 || nodeId == 14) {
                DeviceOperationResultListener.DidEnabledFirmwareUpdateSuccess(nodeId);
            } else {
                DeviceOperationResultListener.DidEnabledFirmwareUpdateFailed(nodeId, new AcError(AcError.Code.RPC_ERROR, "RPC error"));
            }
        }

        public void GetInitialOperationDateForDevice() {
            DeviceOperationResultListener.DeviceInitialOperationDateSuccess(mockData.DemoDeviceInitialOperationDate);
        }
        
        public  void SetInitialOperationDateForDevice(int nodeId, String dateString) {
            // Success is reported without storing dateString, so GetInitialOperationDateForDevice
            // still returns the mock's own date.
            DeviceOperationResultListener.SetDeviceInitialOperationDateSuccess();
        }

        public void GetNodeFirmwareTsForNode(int nodeId)
        {
            DeviceOperationResultListener.NodeFirmwareTsForNodeSuccess(nodeId, mockData.GetTsVersionForNode(nodeId));
        }

        public  void GetNodeInfoForNode(int nodeId)
        {
            NodeInfo ni = mockData.GetDemoNodeInfoForNodeId(nodeId);
            DeviceOperationResultListener.NodeInfoForNodeSuccess(ni);
        }

        public void GetFlashDescriptorForNodeId(int nodeId)
        {
            DeviceOperationResultListener.GetFlashDescriptorForNodeIdSuccess();
        }
        
        public void SetDeviceAddressForNode(int nodeId, int nodeAdress)
        {
            // nodeAdress is not stored; only the node id is echoed back.
            DeviceOperationResultListener.SetDeviceAddressForNodeSuccess(nodeId);
        }

        public  void GetNodeList()
        {
            int[] nodeList = mockData.GetAvailableNodeIds();
            DeviceOperationResultListener.NodeListSuccess(nodeList); 
        }        

        public void GetNodeInfosForIds(int[] nodeIDs)
        {
            DeviceOperationResultListener.GetNodeInfosSuccess(mockData.GetNodeInfosForNodeIds(nodeIDs));
        }
                
        public  void GetSOCApplicationVersions()
        {
            DeviceOperationResultListener.GetSOCApplicationVersionsSuccess(mockData.DemoBTChipVersions);
        }

        public void GetDescaleStatistics()
        {
            DeviceOperationResultListener.GetDescaleStatisticSuccess(mockData.DeviceDescaleStatistic);
        }

        public void GetErrorStatistics()
        {
            DeviceOperationResultListener.GetErrorStatisticsSuccess(mockData.DeviceErrorStatistics);
        }

        public void ResetStatistics()
        {
            DeviceOperationResultListener.ResetStatisticsSuccess();
        }

        public void GetErrorsForNode(int nodeId)
        {
            NodeErrors mockSegment = new NodeErrors(nodeId); 
            DeviceOperationResultListener.GetErrorSegmentForNodeSuccess(mockSegment);
        }

        public void ResetErrorsForNode(int nodeId)
        {
            DeviceOperationResultListener.ResetErrorsForNodeSuccess();
        }

        public void GetSystemParameters(int[] deviceStateIds)
        {
            // The whole mock parameter set is returned; deviceStateIds does not filter it.
            DeviceOperationResultListener.GetSystemParametersSuccess(mockData.SystemParams);
        }

        public void GetGenericParameters(int[] genericParameterIds)
        {
            // Returns all mock generic parameters regardless of the requested ids.
            DeviceOperationResultListener.DidGetAgpGenericParameterListForNodeSuccess(mockData.GenericParams);
        }

        public void SetGenericParameters(List<KeyValuePair<int, long>> genericParameters)
        {
            // Pairs apply in list order, so a repeated key ends with its last value:
            // [(12,100),(12,200)] leaves DailyLightBlock1StartTime at 200.
            foreach (var p in genericParameters) {

                // Keys 12 to 15 map to the two daily light blocks' start and stop times; any other
                // key is skipped without error and success is still reported.
                if (p.Key == 12) {
                    mockData.GenericParams.DailyLightBlock1StartTime = p.Value;
                } else if (p.Key == 13) {
                    mockData.GenericParams.DailyLightBlock1StopTime = p.Value;
                } else if (p.Key == 14) {
                    mockData.GenericParams.DailyLightBlock2StartTime = p.Value;
                } else if (p.Key == 15) {
                    mockData.GenericParams.DailyLightBlock2StopTime = p.Value;
                }
            }

            DeviceOperationResultListener.DidSetAgpGenericParameterListForNodeSuccess();
        }

        public void SetGenericParameter(int parameterKey, long parameterValue)
        {
            // Same key mapping as SetGenericParameters for a single pair; unknown keys change
            // nothing but still report success.
            if (parameterKey == 12) {
                mockData.GenericParams.DailyLightBlock1StartTime = parameterValue;
            } else if (parameterKey == 13) {
                mockData.GenericParams.DailyLightBlock1StopTime = parameterValue;
            } else if (parameterKey == 14) {
                mockData.GenericParams.DailyLightBlock2StartTime = parameterValue;
            } else if (parameterKey == 15) {
                mockData.GenericParams.DailyLightBlock2StopTime = parameterValue;
            }

            DeviceOperationResultListener.DidSetAgpGenericParameterForNodeSuccess();
        }

        public void GetDeviceRegistrationLevel()
        {
            // Registration level is always 0, because SetDeviceRegistrationLevel does not store
            // its value.
            DeviceOperationResultListener.GetDeviceRegistrationLevelSuccess(0);
        }
        
        public void SetDeviceRegistrationLevel(int registrationLevel) {
            DeviceOperationResultListener.SetDeviceRegistrationLevelSuccess();
        }

        public void GetInitialOperationDateForNode(int nodeId)
        {
            // Always an empty date string, whatever the node.
            DeviceOperationResultListener.NodeInitialOperationDateSuccess("");
        }
        
        public void GetUsageStatisticsForFunctionIds(int[] functionIds)
        {
            FunctionUsageStatistic fuStatistics = new FunctionUsageStatistic(functionIds);
            // Counters start at 100 and rise by one per requested id, so three ids give successive
            // calls with 100, 101 and 102; the id itself is not passed.
            int counter = 100;
            foreach (int id in functionIds) {
                fuStatistics.SetCounterForCurrentFunctionId(counter);
                counter++;
            }
            
            DeviceOperationResultListener.FunctionUsageStatisticSuccess(fuStatistics);
        }

        public void GetStatisticsHistogram(int hystogramId)
        {
            // Five zero buckets whatever histogram id is asked for.
            DeviceOperationResultListener.GetStatisticsHistogramSuccess(new long[]{0,0,0,0,0});
        }

        public void GetStatisticForDeviceFunctionTimerId(int deviceFunctionTimerId)
        {
            // A 100-element array, all zero by default initialisation.
            DeviceOperationResultListener.GetStatisticForDeviceFunctionTimerIdSuccess(new int[100]);
        }

        public void GetFuctionTimestamps(int functionTimestampId)
        {
            // Ids 0 and 1 each return a fixed three-value array; any other id gets an empty array
            // rather than a failure.
            if (functionTimestampId == 0) {
                DeviceOperationResultListener.GetFuctionTimestampsSuccess(new long[]
                    {1496275200, 1475193600, 1428969600});
            } else if (functionTimestampId == 1) {
                DeviceOperationResultListener.GetFuctionTimestampsSuccess(new long[]
                    {1496275200, 1433116800, 1420070400});
            } else {
                DeviceOperationResultListener.GetFuctionTimestampsSuccess(new long[]{});
            }
        }
        
        public void SaveOperationDataForNode(int nodeId)
        {
            DeviceOperationResultListener.SaveOperationDataSuccess();
        }

        public void SaveFactoryData(int nodeId)
        {
            DeviceOperationResultListener.SaveFactoryDataSuccess();
        }
        
        public void StartFlashing()
        {
            // Flashing needs a selected device; without one the failure is reported through the
            // operation listener.
            if (connectedToSelectedPeripheral) {
                // firmwareNodeId stays 0 until UploadFirmware runs with a non-zero node, so
                // flashing first drops the connection and the caller gets DisconnectSuccess
                // instead of StartFlashingSuccess.
                if (firmwareNodeId == 0) {
                    Disconnect();
                }
                else {
                    DeviceOperationResultListener.StartFlashingSuccess();
                }
            }
            else {
                DeviceOperationResultListener.StartFlashingFailed(new AcError(AcError.Code.BT_NOT_CONNECTED, "Connect to a device first!"));
            }
        }

        public void SwitchToAppMode(int nodeId)
        {
            DeviceOperationResultListener.SwitchToAppModeSuccess();
        }

        public void SwitchToBootloaderMode(int nodeId)
        {
            DeviceOperationResultListener.SwitchToBootloaderModeSuccess();
        }

        public void SwitchToGatewayMode(int nodeId)
        {
            DeviceOperationResultListener.SwitchToGatewayModeSuccess();
        }

        public void LeaveGatewayMode()
        {
            DeviceOperationResultListener.LeaveGatewayModeSuccess();
        }

        public void UploadFirmware(int nodeId, byte[] firmwareFile, bool useCompression=false)
        {
            // Recorded so a later StartFlashing can tell an upload happened; it stays set for all
            // later flashes until another upload changes it.
            firmwareNodeId = nodeId;

            // Three timers give the sequence 0.3 at 500 ms, 0.6 at 1000 ms and success at 1500 ms,
            // each delay counted from this call.
            TimeoutTimer.Start(() => {
                    DeviceOperationResultListener.FrimwareUploadProgress(0.3f);
                },
                UPLOAD_FIRMWARE_PROGRESS_TIMEOUT);

            TimeoutTimer.Start(() => {
                    DeviceOperationResultListener.FrimwareUploadProgress(0.6f);
                },
                1000);

            TimeoutTimer.Start(() => {
                    DeviceOperationResultListener.FirmwareUploadSuccess();
                },
                1500);
        }

        public void GetDeviceSpecialFunctions()
        {
            // Special functions always read as 0, since the setter below only reports success.
            DeviceOperationResultListener.GetDeviceSpecialFunctionsSuccess(0);
        }

        public void SetDeviceSpecialFunctions(int nodeId, int functionIndicator)
        {
            DeviceOperationResultListener.SetDeviceSpecialFunctionsSuccess();
        }
        
        private bool connectedToSelectedPeripheral {
            // Connection state is derived solely from selectedPeripheral, so setting or clearing
            // it is the whole connect and disconnect.
            get { return selectedPeripheral != null; }
        }

        private bool connectionToDevicePending {
            get { return false; }
        }

        private bool isSelectedPeripheral(string address) {
            // The null check comes first so no address is read when nothing is selected.
            return selectedPeripheral != null && selectedPeripheral.BleInfo.Address.Equals(address);
        }
    }
}
