/*
 * Implements IDeviceOperationResultListener with one logging handler per success or failure
 * callback and no other effect, so results of device, node, flashing, statistics and parameter
 * operations are written to the log and then dropped. No state is held and no handler calls
 * another. Failure handlers mostly pass the AcError message plus a literal label equal to the
 * method name to LogExtension.Log. Success handlers mostly call LogExtension.LogMethodCall and
 * leave their payload out. The exceptions, noted below, are handlers that log a payload value,
 * null-check their argument or record only the call.
 */
using System.Collections.Generic;
using BTAbstractions;

namespace BTLibAbstractions
{
    /// <summary>
    /// Every handler returns void and nothing is forwarded, so a caller gets no signal back that a
    /// result was received.
    /// </summary>
    public class DeviceOperationResultFallbackListener : IDeviceOperationResultListener
    {
        /// <summary>
        /// Reads error.Message without a null check, so this handler and the other early failure
        /// handlers that do the same need a non-null AcError.
        /// </summary>
        public void DeviceInfoFailed (AcError error)
        {
            // The third argument is a literal copy of the method name, so renaming the handler
            // leaves the old label in the log unless it is edited by hand.
            LogExtension.Log (this, error.Message, "DeviceInfoFailed");
        }

        /// <summary>
        /// The DeviceInfo is not logged; as in most success handlers, only the fact of the call is
        /// recorded.
        /// </summary>
        public void DeviceInfoSuccess (DeviceInfo deviceinfo) 
        {
            LogExtension.LogMethodCall (this);
        }

        public void DeviceInitialOperationDateFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "DeviceInitialOperationDateFailed");
        }

        public void DeviceInitialOperationDateSuccess (string date)
        {
            LogExtension.LogMethodCall (this);
        }

        public void ExecuteCommandFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "ExecuteCommandFailed");
        }

        /// <summary>
        /// ExecuteCommandSuccess takes no arguments, so its entry carries nothing beyond the method
        /// call.
        /// </summary>
        public void ExecuteCommandSuccess() {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// Records only the call, so the AcError message of a failed firmware upload is not logged,
        /// unlike in most other failure handlers.
        /// </summary>
        public void FirmwareUploadFailed (AcError error) {
            LogExtension.LogMethodCall (this);
        }

        public void FirmwareUploadSuccess() {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// Logs the progress value through float.ToString(), which formats with the current
        /// culture, so the decimal separator can differ between devices; for example, 0.5 may
        /// appear as 0,5.
        /// </summary>
        public void FrimwareUploadProgress (float progress) {
            LogExtension.Log (this, progress.ToString(), "FrimwareUploadProgress");
        }

        public void GetActiveProfileSettingFailed (AcError error) {
            LogExtension.Log (this, error.Message, "GetActiveProfileSettingFailed");
        }

        /// <summary>
        /// The setting value read back is not logged, and the same holds for every success handler
        /// that receives an int setting or level.
        /// </summary>
        public void GetActiveProfileSettingSuccess (int settingValue) {
            LogExtension.LogMethodCall (this);
        }

        public void GetDescaleStatisticFailed (AcError error) {
            LogExtension.Log (this, error.Message, "GetDescaleStatisticFailed");
        }

        /// <summary>
        /// The DescaleStatistic is not logged, so descale figures returned for the device do not
        /// appear in the log.
        /// </summary>
        public void GetDescaleStatisticSuccess (DescaleStatistic statistic){
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// GetErrorStatisticsFailed also drops the error message and records only the call.
        /// </summary>
        public void GetErrorStatisticsFailed (AcError error){
            LogExtension.LogMethodCall (this);
        }

        public void GetErrorStatisticsSuccess(ErrorsStatistic statistic){
            LogExtension.LogMethodCall (this);
        }

        public void GetDeviceRegistrationLevelFailed (AcError error){
            LogExtension.Log (this, error.Message, "GetDeviceRegistrationLevelFailed");
        }

        public void GetDeviceRegistrationLevelSuccess (int level)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetFlashingStateFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "GetFlashingStateFailed");
        }

        /// <summary>
        /// Logs updateState.ToString() under this method's name, making this one of the few success
        /// handlers that puts its payload in the log.
        /// </summary>
        public void GetFlashingStateSuccess (UpdateState updateState){
            LogExtension.Log (this, updateState.ToString(), "GetFlashingStateSuccess");
        }

        public void GetSOCApplicationVersionsFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "GetSOCApplicationVersionsFailed");
        }

        public void GetSOCApplicationVersionsSuccess (BTChipVersions versions){
            LogExtension.LogMethodCall (this);
        }

        public void GetSystemParametersFailed (AcError error){
            LogExtension.Log (this, error.Message, "GetSystemParametersFailed");
        }

        public void GetSystemParametersSuccess (SystemParameters rawDeviceState){
            LogExtension.LogMethodCall (this);
        }

        public void GetStoredCommonSettingFailed (AcError error){
            LogExtension.Log (this, error.Message, "GetStoredCommonSettingFailed");
        }

        public void GetStoredCommonSettingSuccess (int settingValue) {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// Keep-alive results are logged like any other operation; a failure leaves only a log line
        /// and changes no state here.
        /// </summary>
        public void KeepAliveFailed (AcError error){
            LogExtension.Log (this, error.Message, "KeepAliveFailed");
        }

        public void KeepAliveSuccess() {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// The nodeId is not part of the log entry, so failures for different nodes produce lines
        /// that differ only by message.
        /// </summary>
        public void NodeFirmwareTsForNodeFailed (int nodeId, AcError error) {
            LogExtension.Log (this, error.Message, "NodeFirmwareTsForNodeFailed");
        }

        public void NodeFirmwareTsForNodeSuccess (int nodeId, int firmwareTs){
            LogExtension.LogMethodCall (this);
        }

        public void NodeInfoForNodeFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "NodeInfoForNodeFailed");
        }

        public void NodeInfoForNodeSuccess (NodeInfo nodeInfo)
        {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// The node list is not enumerated or counted, so an empty or null list logs the same as a
        /// full one.
        /// </summary>
        public void GetNodeInfosSuccess (List<NodeInfo> nodeInfos)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetNodeInfosFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "GetNodeInfosFailed");
        }

        public void NodeListFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "NodeListFailed");
        }

        public void NodeListSuccess (int[] nodeIds)
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetActiveCommonSettingFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "SetActiveCommonSettingFailed");
        }

        public void SetActiveCommonSettingSuccess() {
            LogExtension.LogMethodCall (this);
        }

        public void SetActiveProfileSettingFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "SetActiveProfileSettingFailed");
        }

        public void SetActiveProfileSettingSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetDeviceRegistrationLevelFailed (AcError error) {
            LogExtension.Log (this, error.Message, "SetDeviceRegistrationLevelFailed");
        }

        public void SetDeviceRegistrationLevelSuccess() {
            LogExtension.LogMethodCall (this);
        }

        public void SetStoredCommonSettingFailed (AcError error){
            LogExtension.Log (this, error.Message, "SetStoredCommonSettingFailed");
        }

        public void SetStoredCommonSettingSuccess() {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// The start-flashing, app-mode and bootloader-mode handlers follow the common pattern:
        /// only the call is logged on success, and the error text on failure.
        /// </summary>
        public void StartFlashingFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "StartFlashingFailed");
        }

        public void StartFlashingSuccess() {
            LogExtension.LogMethodCall (this);
        }

        public void SwitchToAppModeFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "SwitchToAppModeFailed");
        }

        public void SwitchToAppModeSuccess() {
            LogExtension.LogMethodCall (this);
        }

        public void SwitchToBootloaderModeFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "SwitchToBootloaderModeFailed");
        }

        public void SwitchToBootloaderModeSuccess() {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// GetFlashDescriptorForNodeIdSuccess receives no descriptor argument, so its entry shows
        /// only that the call completed.
        /// </summary>
        public void GetFlashDescriptorForNodeIdSuccess ()
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetFlashDescriptorForNodeIdFailed (AcError error){
            LogExtension.Log (this, error.Message, "GetFlashDescriptorForNodeIdFailed");
        }

        /// <summary>
        /// Logs nodeId.ToString() as the message, so the entry shows which node got the new
        /// address; the failure handler below has only the error text.
        /// </summary>
        public void SetDeviceAddressForNodeSuccess (int nodeId)
        {
            LogExtension.Log (this, nodeId.ToString(), "SetDeviceAddressForNodeSuccess");
        }

        public void SetDeviceAddressForNodeFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "SetDeviceAddressForNodeFailed");
        }

        public void GetErrorSegmentForNodeSuccess (NodeErrors nodeErrors)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetErrorSegmentForNodeFailed (AcError error)
        {
            LogExtension.Log (this, error.Message, "GetErrorSegmentForNodeFailed");
        }

        public void ResetStatisticsSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// Reads error.Message directly, so it needs a non-null AcError, unlike
        /// ResetErrorsForNodeFailed just below.
        /// </summary>
        public void ResetStatisticsFailed(AcError error)
        {
            LogExtension.Log (this, error.Message, "ResetStatisticsFailed");
        }

        public void ResetErrorsForNodeSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// From here on most failure handlers read error?.Message, so a null AcError logs a null
        /// message instead of throwing.
        /// </summary>
        public void ResetErrorsForNodeFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "ResetErrorsForNodeFailed");
        }

        /// <summary>
        /// A null date is swapped for an empty string before logging, so the message argument is
        /// never null here.
        /// </summary>
        public void NodeInitialOperationDateSuccess(string date)
        {
            LogExtension.Log (this, date ?? "", "NodeInitialOperationDateSuccess");
        }

        public void NodeInitialOperationDateFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "NodeInitialOperationDateFailed");
        }

        public void FunctionUsageStatisticSuccess(FunctionUsageStatistic functionUsageStatistic)
        {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// FunctionUsageStatisticFailed, together with the failure handlers below for the
        /// histogram, function timer, timestamp and stored profile setting calls, records only the
        /// call and drops the error.
        /// </summary>
        public void FunctionUsageStatisticFailed(AcError error)
        {
            LogExtension.LogMethodCall (this);
        }
        
        /// <summary>
        /// The histogram counters are not logged, so neither their count nor their values reach the
        /// log.
        /// </summary>
        public void GetStatisticsHistogramSuccess(long[] hystogramCounters)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetStatisticsHistogramFailed(AcError error)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetStatisticForDeviceFunctionTimerIdSuccess (int[] functionTimers)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetStatisticForDeviceFunctionTimerIdFailed (AcError error)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetFuctionTimestampsSuccess (long[] functionTimestamps)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetFuctionTimestampsFailed (AcError error)
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetStoredProfileSettingSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetStoredProfileSettingFailed(AcError error)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetStoredProfileSettingSuccess (int settingValue)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetStoredProfileSettingFailed(AcError error)
        {
            LogExtension.LogMethodCall (this);
        }

        /// <summary>
        /// Gateway mode enter and leave results are logged like the other mode switches: only the
        /// call on success, and the message on failure.
        /// </summary>
        public void SwitchToGatewayModeSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SwitchToGatewayModeFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SwitchToGatewayModeFailed");
        }

        public void LeaveGatewayModeSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void LeaveGatewayModeFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "LeaveGatewayModeFailed");
        }

        /// <summary>
        /// The BootloaderCapability is not inspected, so the log does not show what the bootloader
        /// reported.
        /// </summary>
        public void BootloaderCapabilitySuccess(BootloaderCapability capability)
        {
            LogExtension.LogMethodCall (this);
        }

        public void BootloaderCapabilityFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "BootloaderCapabilityFailed");
        }

        public void GetActiveCommonSettingSuccess(int settingValue)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetActiveCommonSettingFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "GetActiveCommonSettingFailed");
        }

        public void GetDeviceSpecialFunctionsSuccess(int functionIndicator)
        {
            LogExtension.LogMethodCall (this);
        }

        public void GetDeviceSpecialFunctionsFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "GetDeviceSpecialFunctionsFailed");
        }

        /// <summary>
        /// Passes nodeId.ToString() as a second argument to LogMethodCall, so the entry names the
        /// node; SetDeviceAddressForNodeSuccess does the same through Log instead.
        /// </summary>
        public void SetDeviceIdentificationSuccess(int nodeId)
        {
            LogExtension.LogMethodCall (this, nodeId.ToString());
        }

        public void SetDeviceIdentificationFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SetDeviceIdentificationFailed");
        }

        public void SetDeviceInitialOperationDateSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetDeviceInitialOperationDateFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SetDeviceInitialOperationDateFailed");
        }

        public void SetDeviceSpecialFunctionsSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetDeviceSpecialFunctionsFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SetDeviceSpecialFunctionsFailed");
        }

        /// <summary>
        /// SetStatisticsDescale and SetDescaleStatistics are separate callbacks with identical
        /// handling: each logs the call on success and the error message on failure.
        /// </summary>
        public void SetStatisticsDescaleSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetStatisticsDescaleFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SetStatisticsDescaleFailed");
        }

        public void SetDescaleStatisticsSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SetDescaleStatisticsFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SetDescaleStatisticsFailed");
        }

        /// <summary>
        /// Save results for operation data and factory data carry no payload on success, so the log
        /// shows only that the call happened.
        /// </summary>
        public void SaveOperationDataSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SaveOperationDataFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SaveOperationDataFailed");
        }

        public void SaveFactoryDataSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void SaveFactoryDataFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "SaveFactoryDataFailed");
        }

        public void DidSetNodeIdentificationForNodeSuccess() 
        {
            LogExtension.LogMethodCall (this);
        }

        public void DidSetNodeIdentificationForNodeFailed(AcError error) 
        {
            LogExtension.Log (this, error?.Message, "DidSetNodeIdentificationForNodeFailed");
        }

        /// <summary>
        /// Neither the generic parameter key nor its value is logged, so the log does not show
        /// which parameter was read.
        /// </summary>
        public void DidGetAgpGenericParameterForNodeSuccess(int nGenericParameterKey, int nGenericParameterValue)
        {
            LogExtension.LogMethodCall (this);
        }

        public void DidGetAgpGenericParameterForNodeFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "DidGetAgpGenericParameterForNodeFailed");
        }

        /// <summary>
        /// The GenericParameters object and its eighteen values are not logged.
        /// </summary>
        public void DidGetAgpGenericParameterListForNodeSuccess(GenericParameters genericParameters)
        {
            LogExtension.LogMethodCall (this);
        }

        public void DidGetAgpGenericParameterListForNodeFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "DidGetAgpGenericParameterListForNodeFailed");
        }

        public void DidSetAgpGenericParameterForNodeSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void DidSetAgpGenericParameterForNodeFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "DidSetAgpGenericParameterForNodeFailed");
        }

        public void DidSetAgpGenericParameterListForNodeSuccess()
        {
            LogExtension.LogMethodCall (this);
        }

        public void DidSetAgpGenericParameterListForNodeFailed(AcError error)
        {
            LogExtension.Log (this, error?.Message, "DidSetAgpGenericParameterListForNodeFailed");
        }

        /// <summary>
        /// Logs the nodeId through the second LogMethodCall argument, as
        /// SetDeviceIdentificationSuccess does.
        /// </summary>
        public void DidEnabledFirmwareUpdateSuccess(int nodeId)
        {
            LogExtension.LogMethodCall (this, nodeId.ToString());
        }

        /// <summary>
        /// Takes a nodeId but logs only the error text, so the node is missing from the failure
        /// entry.
        /// </summary>
        public void DidEnabledFirmwareUpdateFailed(int nodeId, AcError error)
        {
            LogExtension.Log (this, error?.Message, "DidEnabledFirmwareUpdateFailed");
        }

        /// <summary>
        /// Only the nodeId is logged; the firmware SAP dictionary is not enumerated, so an empty,
        /// null or large dictionary logs the same.
        /// </summary>
        public void DidGetFirmwareSapNumberListForNodeSuccess(int nodeId, Dictionary<int, string> fwSaps)
        {
            LogExtension.LogMethodCall (this, nodeId.ToString());
        }

        /// <summary>
        /// As in DidEnabledFirmwareUpdateFailed, the nodeId is dropped and error?.Message is
        /// logged, so a null AcError yields a null message.
        /// </summary>
        public void DidGetFirmwareSapNumberListForNodeFailed(int nodeId, AcError error)
        {
            LogExtension.Log (this, error?.Message, "DidGetFirmwareSapNumberListForNodeFailed");
        }
    }
}
