/*
 * Declares the asynchronous command set the app uses to drive a device over Bluetooth LE: scanning
 * and connecting, profile and common settings, identification, node queries, statistics,
 * parameters, and mode switches for flashing firmware. Callers pass node ids from DeviceTypeHelper
 * and parameter or statistic ids from Const, and device wide requests go to the main unit,
 * Const.ACMERANODE_ADDRESS. Results come back only through the listener properties, so those must
 * be set before an operation is issued or its result is not received.
 */
using System;
using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// Interface of a Bluetooth LE service to a device. Every operation returns at once; its result
    /// arrives later through the matching Success or Failed member of DeviceOperationResultListener
    /// (connection events through BluetoothUpdateReceiver, scan results through ScanListener).
    /// </summary>
    public interface IBluetoothService
    {
        IBluetoothUpdateReceiver BluetoothUpdateReceiver { get; set; }
        IDeviceOperationResultListener DeviceOperationResultListener { get; set; }
        IScanListener ScanListener { get; set; }

        bool BleSupported { get; }
        bool BTEnabled { get; }
        bool BtSupported { get; }
        bool Scanning { get; }

        void Initialize();
        void EnableBT(Action onSucces, Action onFailed);

        void StartScanning(string serviceUuid, int scanPeriod = 10000, bool onlyDevicesRequestingConnect = false);
        void StopScanning();

        void Connect(string deviceAddress);
        void Disconnect();
        bool IsConnected(string deviceAddress);
        void KeepAlive();

        void ExecuteCommand(int commandCode);

        void SetActiveProfileSetting(int profileSettingId, int settingValue);
        void GetActiveProfileSetting(int profileSettingId);
        void SetStoredProfileSetting(int profileId, int profileSettingId, int settingValue);
        void GetStoredProfileSetting(int profileId, int profileSettingId);
        void SetStoredCommonSetting(int commonSettingId, int settingValue);
        void GetStoredCommonSetting(int commonSettingId);
        void SetActiveCommonSetting(int commonSettingId, int settingValue);
        void GetActiveCommonSetting(int activeCommonSettingId);

        void GetDeviceInfo();
        /// <summary>
        /// Dates travel as text in the device form that DeviceInfo parses, and
        /// DeviceInfo.InitialOperationDateAsString gives that form back for
        /// SetInitialOperationDateForDevice.
        /// </summary>
        void SetDeviceIdentification(int nodeId, string sapNumber, string serialNumber, string productionDate, string description);
        void GetInitialOperationDateForDevice();
        void SetInitialOperationDateForDevice(int nodeId, string dateString);
        void GetInitialOperationDateForNode(int nodeId);

        void GetNodeList();
        void GetNodeInfoForNode(int nodeId);
        void GetNodeInfosForIds(int[] nodeIDs);
        void GetNodeFirmwareTsForNode(int nodeId);
        void GetSOCApplicationVersions();
        void GetFlashDescriptorForNodeId(int nodeId);
        void SetDeviceAddressForNode(int nodeId, int nodeAdress);
        void GetBootloaderCapabilityForNode(int nodeId);
        /// <summary>
        /// Despite its name, nodeId here carries the firmware kind, FIRMWARE_VERSION_TYPE.CURRENT,
        /// while nodeIds lists the nodes asked about.
        /// </summary>
        void GetFirmwareSapNumberListForNode(int[] nodeIds, int nodeId);
        void EnableFirmwareUpdateForNode(int nodeId, int appVersion);

        void GetDescaleStatistics();
        /// <summary>
        /// Takes ints, the form DescaleStatistic keeps the device's unsigned values in, so a
        /// statistic from GetDescaleStatistics can be written back with one field changed.
        /// </summary>
        void SetStatisticsDescale(int unpostedShowerCycles, int daysUntilNextDescale, int daysUntilShowerRestricted, int showerCyclesUntilConfirmation, int dateTimeAtLastDescale, int dateTimeAtLastDescalePrompt, int nbrOfDescaleCycles);
        void GetErrorStatistics();
        void ResetStatistics();
        void GetErrorsForNode(int nodeId);
        void ResetErrorsForNode(int nodeId);
        /// <summary>
        /// Counters come back one after another in the order of functionIds, which
        /// FunctionUsageStatistic relies on to pair each counter with its id.
        /// </summary>
        void GetUsageStatisticsForFunctionIds(int[] functionIds);
        /// <summary>
        /// One histogram id per call, from Const.ALL_EVL_HISTOGRAM_COUNTER_IDS; each result
        /// replaces the counters stored for that id in Histogram.
        /// </summary>
        void GetStatisticsHistogram(int hystogramId);
        void GetStatisticForDeviceFunctionTimerId(int deviceFunctionTimerId);
        void GetFuctionTimestamps(int functionTimestampId);

        void GetSystemParameters(int[] systemParameterIds);
        void GetGenericParameters(int[] genericParameterIds);
        void SetGenericParameters(List<KeyValuePair<int, long>> genericParameters);
        void SetGenericParameter(int parameterKey, long parameterValue);

        void GetDeviceRegistrationLevel();
        void SetDeviceRegistrationLevel(int registrationLevel);
        void GetDeviceSpecialFunctions();
        void SetDeviceSpecialFunctions(int nodeId, int functionIndicator);

        void SaveOperationDataForNode(int nodeId);
        void SaveFactoryData(int nodeId);

        /// <summary>
        /// Const.SEND_CMD_TIMEOUT gives the pause some devices need before and after a mode change.
        /// </summary>
        void SwitchToBootloaderMode(int nodeId);
        void SwitchToAppMode(int nodeId);
        void SwitchToGatewayMode(int nodeId);
        void LeaveGatewayMode();
        /// <summary>
        /// Only a type 2 bootloader (BootloaderCapability.COMPRESSED) accepts compressed firmware,
        /// so read GetBootloaderCapabilityForNode before setting useCompression.
        /// </summary>
        void UploadFirmware(int nodeId, byte[] firmwareFile, bool useCompression = false);
        void StartFlashing();
        void GetFlashingStatus();
    }
}
