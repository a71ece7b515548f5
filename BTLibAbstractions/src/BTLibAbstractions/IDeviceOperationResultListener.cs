/*
 * Declares the callbacks a caller implements to learn how device operations ended. Every operation
 * has a Success member, which carries its result if it has one, and a Failed member, which carries
 * an AcError; the firmware upload also has a progress member. An implementing class must give a
 * body to every member, even for operations it never starts. The upload and flashing members have
 * the same signatures as those in INodeFirmwareUpdateListener, so one class implementing both
 * interfaces can serve both with a single set of methods.
 */
namespace BTLibAbstractions
{
    /// <summary>
    /// Interface for all device operation result notifications
    /// </summary>
    public interface IDeviceOperationResultListener
    {
        /// <summary>
        /// The node ids arrive as a plain array; the failure member carries only the error, so its
        /// arguments do not say which request failed.
        /// </summary>
        void NodeListSuccess(int[] nodeIds);
        void NodeListFailed(AcError error);

        /// <summary>
        /// This pair reports a single NodeInfo, while the GetNodeInfos pair below delivers a whole
        /// List of them.
        /// </summary>
        void NodeInfoForNodeSuccess(NodeInfo nodeInfo);
        void NodeInfoForNodeFailed(AcError error);

        void GetNodeInfosSuccess(System.Collections.Generic.List<NodeInfo> nodeInfos);
        void GetNodeInfosFailed(AcError error);

        /// <summary>
        /// Success carries no data, so any flash descriptor read here reaches the implementer by
        /// some other path than this interface.
        /// </summary>
        void GetFlashDescriptorForNodeIdSuccess();
        void GetFlashDescriptorForNodeIdFailed(AcError error);

        /// <summary>
        /// Success repeats the node id, so a caller handling several nodes can match the reply to
        /// its request.
        /// </summary>
        void SetDeviceAddressForNodeSuccess(int nodeId);
        void SetDeviceAddressForNodeFailed(AcError error);

        /// <summary>
        /// Both members name the node, so a failure can also be matched to its node.
        /// </summary>
        void NodeFirmwareTsForNodeSuccess(int nodeId, int firmwareTs);
        void NodeFirmwareTsForNodeFailed(int nodeId, AcError error);

        void DeviceInfoSuccess(DeviceInfo deviceinfo);
        void DeviceInfoFailed(AcError error);

        void BootloaderCapabilitySuccess(BootloaderCapability capability);
        void BootloaderCapabilityFailed(AcError error);

        /// <summary>
        /// Dates come as strings; this interface fixes no format, so the implementer must parse
        /// them as the sender writes them.
        /// </summary>
        void DeviceInitialOperationDateSuccess(string date);
        void DeviceInitialOperationDateFailed(AcError error);

        void SetDeviceInitialOperationDateSuccess();
        void SetDeviceInitialOperationDateFailed(AcError error);

        void NodeInitialOperationDateSuccess(string date);
        void NodeInitialOperationDateFailed(AcError error);

        void GetSOCApplicationVersionsSuccess(BTChipVersions versions);
        void GetSOCApplicationVersionsFailed(AcError error);

        /// <summary>
        /// Neither the keep-alive success nor its failure carries a payload beyond the error.
        /// </summary>
        void KeepAliveSuccess();
        void KeepAliveFailed(AcError error);

        void GetDescaleStatisticSuccess(DescaleStatistic statistic);
        void GetDescaleStatisticFailed(AcError error);

        void GetErrorSegmentForNodeSuccess(NodeErrors nodeErrors);
        void GetErrorSegmentForNodeFailed(AcError error);

        void ResetErrorsForNodeSuccess();
        void ResetErrorsForNodeFailed(AcError error);

        void GetErrorStatisticsSuccess(ErrorsStatistic statistic);
        void GetErrorStatisticsFailed(AcError error);

        void ResetStatisticsSuccess();
        void ResetStatisticsFailed(AcError error);

        void SwitchToBootloaderModeSuccess();
        void SwitchToBootloaderModeFailed(AcError error);

        void SwitchToAppModeSuccess();
        void SwitchToAppModeFailed(AcError error);

        void SwitchToGatewayModeSuccess();
        void SwitchToGatewayModeFailed(AcError error);

        void LeaveGatewayModeSuccess();
        void LeaveGatewayModeFailed(AcError error);

        /// <summary>
        /// Progress arrives as a float through its own member, next to the upload's success and
        /// failure members.
        /// </summary>
        void FrimwareUploadProgress(float progress);
        void FirmwareUploadSuccess();
        void FirmwareUploadFailed(AcError error);

        void StartFlashingSuccess();
        void StartFlashingFailed(AcError error);

        /// <summary>
        /// The state arrives as an UpdateState, which has UPDATE_STATE_UNKNOWN (-1) for device
        /// numbers it does not list.
        /// </summary>
        void GetFlashingStateSuccess(UpdateState updateState);
        void GetFlashingStateFailed(AcError error);

        void ExecuteCommandSuccess();
        void ExecuteCommandFailed(AcError error);

        /// <summary>
        /// Every "set" setting member reports success without data, and each matching "get" returns
        /// the setting as an int.
        /// </summary>
        void SetActiveProfileSettingSuccess();
        void SetActiveProfileSettingFailed(AcError error);

        void GetActiveProfileSettingSuccess(int settingValue);
        void GetActiveProfileSettingFailed(AcError error);

        void SetStoredProfileSettingSuccess();
        void SetStoredProfileSettingFailed(AcError error);

        void GetStoredProfileSettingSuccess(int settingValue);
        void GetStoredProfileSettingFailed(AcError error);

        void SetStoredCommonSettingSuccess();
        void SetStoredCommonSettingFailed(AcError error);

        void SetActiveCommonSettingSuccess();
        void SetActiveCommonSettingFailed(AcError error);

        void GetActiveCommonSettingSuccess(int settingValue);
        void GetActiveCommonSettingFailed(AcError error);

        void GetStoredCommonSettingSuccess(int settingValue);
        void GetStoredCommonSettingFailed(AcError error);

        void GetSystemParametersSuccess(SystemParameters systemParameters);
        void GetSystemParametersFailed(AcError error);

        void GetDeviceRegistrationLevelSuccess(int level);
        void GetDeviceRegistrationLevelFailed(AcError error);

        void SetDeviceRegistrationLevelSuccess();
        void SetDeviceRegistrationLevelFailed(AcError error);

        void FunctionUsageStatisticSuccess(FunctionUsageStatistic functionUsageStatistic);
        void FunctionUsageStatisticFailed(AcError error);

        /// <summary>
        /// Histogram counters and function timestamps come as long arrays, while the function
        /// timers below come as an int array.
        /// </summary>
        void GetStatisticsHistogramSuccess(long[] hystogramCounters);
        void GetStatisticsHistogramFailed(AcError error);

        void GetStatisticForDeviceFunctionTimerIdSuccess(int[] functionTimers);
        void GetStatisticForDeviceFunctionTimerIdFailed(AcError error);

        void GetFuctionTimestampsSuccess(long[] functionTimestamps);
        void GetFuctionTimestampsFailed(AcError error);

        /// <summary>
        /// This success echoes the node id, unlike DidSetNodeIdentificationForNodeSuccess below,
        /// which carries none.
        /// </summary>
        void SetDeviceIdentificationSuccess(int nodeId);
        void SetDeviceIdentificationFailed(AcError error);

        void SetDescaleStatisticsSuccess();
        void SetDescaleStatisticsFailed(AcError error);

        void SetStatisticsDescaleSuccess();
        void SetStatisticsDescaleFailed(AcError error);

        void GetDeviceSpecialFunctionsSuccess(int functionIndicator);
        void GetDeviceSpecialFunctionsFailed(AcError error);

        void SetDeviceSpecialFunctionsSuccess();
        void SetDeviceSpecialFunctionsFailed(AcError error);

        void SaveOperationDataSuccess();
        void SaveOperationDataFailed(AcError error);

        void SaveFactoryDataSuccess();
        void SaveFactoryDataFailed(AcError error);

        void DidSetNodeIdentificationForNodeSuccess();
        void DidSetNodeIdentificationForNodeFailed(AcError error);

        /// <summary>
        /// Success returns the key together with its value, so one handler can serve requests for
        /// different keys.
        /// </summary>
        void DidGetAgpGenericParameterForNodeSuccess(int nGenericParameterKey, int nGenericParameterValue);
        void DidGetAgpGenericParameterForNodeFailed(AcError error);

        /// <summary>
        /// GenericParameters is taken from the BTAbstractions namespace, not from
        /// BTLibAbstractions.
        /// </summary>
        void DidGetAgpGenericParameterListForNodeSuccess(BTAbstractions.GenericParameters genericParameters);
        void DidGetAgpGenericParameterListForNodeFailed(AcError error);

        void DidSetAgpGenericParameterForNodeSuccess();
        void DidSetAgpGenericParameterForNodeFailed(AcError error);

        void DidSetAgpGenericParameterListForNodeSuccess();
        void DidSetAgpGenericParameterListForNodeFailed(AcError error);

        /// <summary>
        /// The firmware update and firmware SAP list operations name the node in both members.
        /// </summary>
        void DidEnabledFirmwareUpdateSuccess(int nodeId);
        void DidEnabledFirmwareUpdateFailed(int nodeId, AcError error);

        /// <summary>
        /// The SAP numbers map int keys to string values; the interface does not define what the
        /// keys mean.
        /// </summary>
        void DidGetFirmwareSapNumberListForNodeSuccess(int nodeId, System.Collections.Generic.Dictionary<int, string> fwSaps);
        void DidGetFirmwareSapNumberListForNodeFailed(int nodeId, AcError error);
    }
}
