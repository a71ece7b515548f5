/*
 * Adapts a device-operation callback listener to two caller-supplied delegates. Every Success
 * callback sends its payload, or nothing, as (payload, null) to ReturnOperationResult, and every
 * Failed callback sends (null, error) to the same delegate. Most callbacks first write a log
 * entry: the method call, the error message or the received value. Upload progress goes to
 * ReturnOperationProgress instead. Both paths run through MethodUtils.CallActionOnMainThread. The
 * delegate fields are the only state, so the caller assigns them before starting an operation and
 * reads each payload according to the operation it requested.
 */
using System;
using BTLibAbstractions;
using System.Collections.Generic;
using BTAbstractions;

namespace CommonHelper
{
    public class DeviceOperationResultListener : IDeviceOperationResultListener
    {
        /// <summary>
        /// Receives every final outcome as (payload, error). The payload is typed object and a
        /// single delegate serves all operations, so the consumer must know which request it issued
        /// in order to cast it, for example DeviceInfo after DeviceInfoSuccess or a boxed int after
        /// GetActiveProfileSettingSuccess. A non-null error marks failure. A null error with a null
        /// payload is a success that carries no data.
        /// </summary>
        public Action<object, AcError> ReturnOperationResult;
        /// <summary>
        /// Receives only the float values passed to FrimwareUploadProgress. It is kept apart from
        /// ReturnOperationResult so progress reports are never mistaken for a completed operation.
        /// </summary>
        public Action<float> ReturnOperationProgress;

        /// <summary>
        /// This is the pattern shared by most Failed callbacks. The null-conditional read lets a
        /// null error still be logged, as a null message, and forwarded, so the consumer then sees
        /// (null, null).
        /// </summary>
        public void DeviceInfoFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// Success callbacks put the payload in the first argument and an explicit null error in
        /// the second. The consumer treats the null error as the success signal.
        /// </summary>
        public void DeviceInfoSuccess(DeviceInfo deviceinfo)
        {
            this.LogMethodCall();
            returnOperationResult(deviceinfo, null);
        }

        /// <summary>
        /// Leaving out the error argument relies on its default of null, so this behaves the same
        /// as the callbacks that pass null explicitly.
        /// </summary>
        public void BootloaderCapabilitySuccess(BootloaderCapability capability)
        {
            this.LogMethodCall();
            returnOperationResult(capability);
        }

        /// <summary>
        /// The error must not be null here. Its Message is read without a null check, so a null
        /// error would throw before anything is forwarded.
        /// </summary>
        public void BootloaderCapabilityFailed(AcError error)
        {
            this.Log(error.Message);
            returnOperationResult(null, error);
        }

        public void DeviceInitialOperationDateFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The payload is only the date string, the same shape NodeInitialOperationDateSuccess
        /// forwards. The consumer can tell the two apart only by which request it made.
        /// </summary>
        public void DeviceInitialOperationDateSuccess(string date)
        {
            this.LogMethodCall();
            returnOperationResult(date, null);
        }

        public void NodeInitialOperationDateSuccess(string date)
        {
            this.LogMethodCall();
            returnOperationResult(date, null);
        }

        public void NodeInitialOperationDateFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void GetDescaleStatisticFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void GetDescaleStatisticSuccess(DescaleStatistic statistic)
        {
            this.LogMethodCall();
            returnOperationResult(statistic, null);
        }

        /// <summary>
        /// The ErrorsStatistic object is forwarded as received, with the error defaulting to null.
        /// </summary>
        public void GetErrorStatisticsSuccess(ErrorsStatistic statistic)
        {
            this.LogMethodCall();
            returnOperationResult(statistic);
        }

        public void GetErrorStatisticsFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// A payload-less success reaches the consumer as (null, null).
        /// </summary>
        public void ResetStatisticsSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void ResetStatisticsFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void GetErrorSegmentForNodeSuccess(NodeErrors nodeErrors)
        {
            this.LogMethodCall();
            returnOperationResult(nodeErrors);
        }

        public void GetErrorSegmentForNodeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void ResetErrorsForNodeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void ResetErrorsForNodeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void GetSOCApplicationVersionsFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void GetSOCApplicationVersionsSuccess(BTChipVersions versions)
        {
            this.LogMethodCall();
            returnOperationResult(versions);
        }

        public void KeepAliveFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void KeepAliveSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        /// <summary>
        /// nodeId is dropped, and only the error is forwarded.
        /// </summary>
        public void NodeFirmwareTsForNodeFailed(int nodeId, AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// nodeId is dropped and firmwareTs arrives boxed as an int, so a consumer polling several
        /// nodes cannot tell from the payload which node answered.
        /// </summary>
        public void NodeFirmwareTsForNodeSuccess(int nodeId, int firmwareTs)
        {
            this.LogMethodCall();
            returnOperationResult(firmwareTs);
        }

        public void NodeInfoForNodeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The single NodeInfo is forwarded as the payload. GetNodeInfosSuccess below sends a
        /// List&lt;NodeInfo&gt; through the same delegate.
        /// </summary>
        public void NodeInfoForNodeSuccess(NodeInfo nodeInfo)
        {
            this.LogMethodCall();
            returnOperationResult(nodeInfo, null);
        }

        public void GetNodeInfosSuccess(List<NodeInfo> nodeInfos)
        {
            this.LogMethodCall();
            returnOperationResult(nodeInfos, null);
        }

        public void GetNodeInfosFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void NodeListFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The int[] of node ids is the payload. An empty array is still a success, because the
        /// error stays null.
        /// </summary>
        public void NodeListSuccess(int[] nodeIds)
        {
            this.LogMethodCall();
            returnOperationResult(nodeIds);
        }

        public void SwitchToAppModeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SwitchToAppModeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SwitchToBootloaderModeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SwitchToBootloaderModeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SwitchToGatewayModeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        /// <summary>
        /// As in BootloaderCapabilityFailed, error is dereferenced directly and must be non-null.
        /// </summary>
        public void SwitchToGatewayModeFailed(AcError error)
        {
            this.Log(error.Message);
            returnOperationResult(null, error);
        }

        public void LeaveGatewayModeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        /// <summary>
        /// Same precondition: a null error throws at the log call instead of reaching the consumer.
        /// </summary>
        public void LeaveGatewayModeFailed(AcError error)
        {
            this.Log(error.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// Each progress value goes only to ReturnOperationProgress. The outcome of the upload
        /// arrives separately through FirmwareUploadSuccess or FirmwareUploadFailed.
        /// </summary>
        public void FrimwareUploadProgress(float progress)
        {
            this.LogMethodCall();
            returnOperationProgress(progress);
        }

        /// <summary>
        /// Marks the end of the upload on the result delegate as (null, null).
        /// </summary>
        public void FirmwareUploadSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void FirmwareUploadFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void StartFlashingSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void StartFlashingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The UpdateState is forwarded unchanged, and the consumer casts it back from object.
        /// </summary>
        public void GetFlashingStateSuccess(UpdateState updateState)
        {
            this.LogMethodCall();
            returnOperationResult(updateState, null);
        }

        public void GetFlashingStateFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetActiveProfileSettingSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetActiveProfileSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The value is written to the log, then forwarded boxed. For example, a setting value of 3
        /// reaches the consumer as an object holding the int 3.
        /// </summary>
        public void GetActiveProfileSettingSuccess(int settingValue)
        {
            this.Log("Value: " + settingValue);
            returnOperationResult(settingValue);
        }

        public void GetActiveProfileSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetStoredProfileSettingSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetStoredProfileSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// Same shape as GetActiveProfileSettingSuccess, but only the method call is logged, not
        /// the value.
        /// </summary>
        public void GetStoredProfileSettingSuccess(int settingValue)
        {
            this.LogMethodCall();
            returnOperationResult(settingValue);
        }

        public void GetStoredProfileSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetStoredCommonSettingSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetStoredCommonSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// Logs the received value like GetActiveProfileSettingSuccess, then forwards it boxed as
        /// an int.
        /// </summary>
        public void GetStoredCommonSettingSuccess(int settingValue)
        {
            this.Log("Value: " + settingValue);
            returnOperationResult(settingValue);
        }

        public void GetStoredCommonSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetActiveCommonSettingSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetActiveCommonSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void GetActiveCommonSettingSuccess(int settingValue)
        {
            this.LogMethodCall();
            returnOperationResult(settingValue);
        }

        public void GetActiveCommonSettingFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// No descriptor data is passed in, so the consumer receives only (null, null).
        /// </summary>
        public void GetFlashDescriptorForNodeIdSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void GetFlashDescriptorForNodeIdFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The node id is both logged and forwarded as a boxed int.
        /// </summary>
        public void SetDeviceAddressForNodeSuccess(int nodeId)
        {
            this.Log(nodeId.ToString());
            returnOperationResult(nodeId);
        }

        public void SetDeviceAddressForNodeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void FunctionUsageStatisticSuccess(FunctionUsageStatistic functionUsageStatistic)
        {
            this.LogMethodCall();
            returnOperationResult(functionUsageStatistic, null);
        }

        /// <summary>
        /// Only the method call is logged, so the error text never appears in the log here. The
        /// error itself is still forwarded.
        /// </summary>
        public void FunctionUsageStatisticFailed(AcError error)
        {
            this.LogMethodCall();
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The long[] counters are passed through as the payload without any processing.
        /// </summary>
        public void GetStatisticsHistogramSuccess(long[] histogramCounters)
        {
            this.LogMethodCall();
            returnOperationResult(histogramCounters, null);
        }

        public void GetStatisticsHistogramFailed(AcError error)
        {
            this.LogMethodCall();
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The function timer array is forwarded as received, with an explicit null error.
        /// </summary>
        public void GetStatisticForDeviceFunctionTimerIdSuccess(int[] functionTimers)
        {
            this.LogMethodCall();
            returnOperationResult(functionTimers, null);
        }

        public void GetStatisticForDeviceFunctionTimerIdFailed(AcError error)
        {
            this.LogMethodCall();
            returnOperationResult(null, error);
        }

        public void GetFuctionTimestampsSuccess(long[] functionTimestamps)
        {
            this.LogMethodCall();
            returnOperationResult(functionTimestamps, null);
        }

        public void GetFuctionTimestampsFailed(AcError error)
        {
            this.LogMethodCall();
            returnOperationResult(null, error);
        }

        public void SetDescaleStatisticsSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        /// <summary>
        /// Logs the call without the error message, like the statistic failures above, and still
        /// forwards the error.
        /// </summary>
        public void SetDescaleStatisticsFailed(AcError error)
        {
            this.LogMethodCall();
            returnOperationResult(null, error);
        }

        public void ExecuteCommandSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void ExecuteCommandFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The SystemParameters object is forwarded as the payload, even though the parameter is
        /// named rawDeviceState.
        /// </summary>
        public void GetSystemParametersSuccess(SystemParameters rawDeviceState)
        {
            this.LogMethodCall();
            returnOperationResult(rawDeviceState, null);
        }

        public void GetSystemParametersFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The level arrives at the consumer as a boxed int.
        /// </summary>
        public void GetDeviceRegistrationLevelSuccess(int level)
        {
            this.LogMethodCall();
            returnOperationResult(level, null);
        }

        public void GetDeviceRegistrationLevelFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetDeviceRegistrationLevelSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetDeviceRegistrationLevelFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The function indicator is forwarded as a boxed int, uninterpreted.
        /// </summary>
        public void GetDeviceSpecialFunctionsSuccess(int functionIndicator)
        {
            this.LogMethodCall();
            returnOperationResult(functionIndicator, null);
        }

        public void GetDeviceSpecialFunctionsFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// nodeId is received but not forwarded. The consumer gets (null, null), exactly as for a
        /// payload-less success.
        /// </summary>
        public void SetDeviceIdentificationSuccess(int nodeId)
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetDeviceIdentificationFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetDeviceInitialOperationDateSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetDeviceInitialOperationDateFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetDeviceSpecialFunctionsSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetDeviceSpecialFunctionsFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SetStatisticsDescaleSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SetStatisticsDescaleFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void SaveOperationDataSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        /// <summary>
        /// The error message goes to LogMethodCall rather than Log. The forwarded arguments are the
        /// same as in the other Failed callbacks.
        /// </summary>
        public void SaveOperationDataFailed(AcError error)
        {
            this.LogMethodCall(error?.Message);
            returnOperationResult(null, error);
        }

        public void SaveFactoryDataSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void SaveFactoryDataFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void DidSetNodeIdentificationForNodeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void DidSetNodeIdentificationForNodeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// Two values cannot share the single payload slot, so they are packed into one
        /// KeyValuePair. For example, key 7 and value 42 arrive as KeyValuePair&lt;int, int&gt;(7,
        /// 42), which the consumer must cast back.
        /// </summary>
        public void DidGetAgpGenericParameterForNodeSuccess(int nGenericParameterKey, int nGenericParameterValue)
        {
            this.LogMethodCall();
            returnOperationResult(new KeyValuePair<int, int>(nGenericParameterKey, nGenericParameterValue));
        }

        public void DidGetAgpGenericParameterForNodeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// The GenericParameters object is forwarded whole, with the error defaulting to null.
        /// </summary>
        public void DidGetAgpGenericParameterListForNodeSuccess(GenericParameters genericParameters)
        {
            this.LogMethodCall();
            returnOperationResult(genericParameters);
        }

        public void DidGetAgpGenericParameterListForNodeFailed(AcError error)
        {
            this.Log(error?.Message);
            returnOperationResult(null, error);
        }

        public void DidSetAgpGenericParameterForNodeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void DidSetAgpGenericParameterForNodeFailed(AcError error)
        {
            this.LogMethodCall(error?.Message);
            returnOperationResult(null, error);
        }

        public void DidSetAgpGenericParameterListForNodeSuccess()
        {
            this.LogMethodCall();
            returnOperationResult();
        }

        public void DidSetAgpGenericParameterListForNodeFailed(AcError error)
        {
            this.LogMethodCall(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// Unlike SetDeviceIdentificationSuccess, this callback forwards the node id as the
        /// payload, as a boxed int.
        /// </summary>
        public void DidEnabledFirmwareUpdateSuccess(int nodeId)
        {
            this.LogMethodCall();
            returnOperationResult(nodeId);
        }

        /// <summary>
        /// nodeId is dropped on failure, so the consumer sees only the error.
        /// </summary>
        public void DidEnabledFirmwareUpdateFailed(int nodeId, AcError error)
        {
            this.LogMethodCall(error?.Message);
            returnOperationResult(null, error);
        }

        /// <summary>
        /// Only the dictionary is forwarded, and nodeId is discarded. The consumer must already
        /// know which node it asked about.
        /// </summary>
        public void DidGetFirmwareSapNumberListForNodeSuccess(int nodeId, Dictionary<int, string> fwSaps)
        {
            this.LogMethodCall();
            returnOperationResult(fwSaps);
        }

        public void DidGetFirmwareSapNumberListForNodeFailed(int nodeId, AcError error)
        {
            this.LogMethodCall(error?.Message);
            returnOperationResult(null, error);
        }

        #region private methods

        /// <summary>
        /// Every result path ends here. Both parameters default to null, so a bare call sends
        /// (null, null), and a call with only a payload sends (payload, null). The delegate is
        /// handed to MethodUtils.CallActionOnMainThread together with its arguments, rather than
        /// being invoked directly from the callback.
        /// </summary>
        private void returnOperationResult(object successInput = null, AcError error = null)
        {
            MethodUtils.CallActionOnMainThread<object, AcError>(this.ReturnOperationResult, successInput, error);
        }

        /// <summary>
        /// The progress counterpart of returnOperationResult. It feeds only ReturnOperationProgress
        /// through the same MethodUtils helper.
        /// </summary>
        private void returnOperationProgress(float progress)
        {
            MethodUtils.CallActionOnMainThread<float>(this.ReturnOperationProgress, progress);
        }

        #endregion
    }
}
