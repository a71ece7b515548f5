/*
 * Wraps one named device request: an action to run, result callbacks and a timeout. Execute stores
 * the timeout listener, starts a TimeoutTimer, then runs the action. Code that receives the
 * device's answer calls CallOnSuccess or CallOnFailed; each stops the timer and passes the result
 * through an overridable enrich hook to OnSuccess or OnFailed. If the timer expires first, it only
 * notifies the TimeoutListener, which is responsible for calling CallOnTimeout. The OP_ constants
 * are the string names for the supported operations.
 */
using System;
using Newtonsoft.Json;
using BTLibAbstractions;

namespace CommonHelper
{
    public class BaseDeviceOperation
    {
        /// <summary>
        /// Default timeout in milliseconds (10 seconds), used when the constructor receives no
        /// explicit value.
        /// </summary>
        public const int OPERATION_TIMEOUT_MILLIS = 10000;

        public const string OP_GET_DEVICE_INFO = "GetDeviceInfo";
        public const string OP_GET_BOOTLOADER_CAPABILITY = "GetBootloaderCapability";
        public const string OP_GET_INITIAL_OPERATION_DATE = "GetInitialOperationDateForDevice";
        public const string OP_GET_DESCALE_STATISTIC = "GetDescaleStatistics";
        public const string OP_GET_ERRORS_STATISTIC = "GetErrorsStatistic";
        public const string OP_RESET_STATISTICS = "ResetStatistics";
        public const string OP_GET_ERRORS_FOR_NODE = "GetErrorsForNode";
        public const string OP_GET_FUNCTION_USAGE_STATISTICS = "GetFunctionUsageStatistic";
        public const string OP_RESET_ERRORS_FOR_NODE = "ResetErrorsForNode";
        public const string OP_GET_NODE_LIST = "GetNodeList";
        public const string OP_GET_NODE_INFO_FOR_NODE = "GetNodeInfoForNode";
        public const string OP_GET_INITIAL_OPERATION_DATE_FOR_NODE = "GetInitialOperationDateForNode";
        public const string OP_GET_NODE_INFOS_FOR_IDS = "GetNodeInfosForIds";
        public const string OP_GET_SOC_APP_VERSIONS = "GetSOCApplicationVersions";
        public const string OP_GET_NODE_FIRMWARE_SAP_LIST = "GetNodeFirmwareSapList";
        public const string OP_ENABLE_FW_UPDATE = "EnableFirmwareUpdate";
        public const string OP_KEEP_ALIVE = "KeepAlive";
        public const string OP_START_FLASHING = "StartFlashing";
        public const string OP_GET_FLASHING_STATUS = "GetFlashingStatus";
        public const string OP_SET_DEVICE_REGISTRATION_LEVEL = "SetDeviceRegistrationLevel";
        public const string OP_GET_DEVICE_REGISTRATION_LEVEL = "GetDeviceRegistrationLevel";
        public const string OP_SWITCH_TO_BOOTLOADER_MODE = "SwitchToBootloaderMode";
        public const string OP_SWITCH_TO_APP_MODE = "SwitchToAppMode";
        public const string OP_SWITCH_TO_GATEWAY_MODE = "SwitchToGatewayMode";
        public const string OP_LEAVE_GATEWAY_MODE = "LeaveGatewayMode";
        public const string OP_EXECUTE_DEVICE_COMMAND = "ExecuteDeviceCommand";
        public const string OP_SET_DEVICE_IDENTIFICATION = "SetDeviceIdentification";
        public const string OP_SET_DEVICE_INITIAL_OPERATION_DATE = "SetDeviceInitialOperationDate";
        public const string OP_SET_DESCALE_STATISTIC = "SetDescaleStatistic";
        public const string OP_GET_DEVICE_SPECIAL_FUNCTIONS = "GetDeviceSpecialFunctions";
        public const string OP_SET_DEVICE_SPECIAL_FUNCTIONS = "SetDeviceSpecialFunctions";
        public const string OP_SAVE_OPERATION_DATA_FOR_NODE = "SaveOperationDataForNode";
        public const string OP_SAVE_FACTORY_DATA_FOR_NODE = "SaveFactoryDataForNode";
        public const string OP_GET_SYSTEM_PARAMETERS = "GetSystemParameters";
        public const string OP_GET_GENERIC_PARAMETERS = "GetGenericParameters";
        public const string OP_SET_ONE_GENERIC_PARAMETER = "SetOneGenericParameter";
        public const string OP_SET_GENERIC_PARAMETERS = "SetGenericParameters";
        public const string OP_UPLOAD_FIRMWARE = "UploadFirmware";
        public const string OP_GET_FLASH_DESCRIPTOIR_FOR_NODE_ID = "GetFlashDescriptorForNodeId";
        public const string OP_SET_DEVICE_ADDRESS_FOR_NODE = "SetDeviceAddressForNode";
        public const string OP_GET_STATISTIC_HISTOGRAM = "GetStatisticsHistogram";
        public const string OP_GET_STATISTIC_FOR_DEVICE_TIMER_ID = "GetStatisticForDeviceFunctionTimerId";
        public const string OP_GET_FUNCTION_TIMESTAMPS = "GetFuctionTimestamps";
        public const string OP_SET_ACTIVE_PROFILE_SETTING = "SetActiveProfileSetting";
        public const string OP_GET_ACTIVE_PROFILE_SETTING = "GetActiveProfileSetting";
        public const string OP_SET_STORED_PROFILE_SETTING = "SetStoredProfileSetting";
        public const string OP_GET_STORED_PROFILE_SETTING = "GetStoredProfileSetting";
        public const string OP_SET_STORED_COMMON_SETTING = "SetStoredCommonSetting";
        public const string OP_GET_STORED_COMMON_SETTING = "GetStoredCommonSetting";
        public const string OP_SET_ACTIVE_COMMON_SETTING = "SetActiveCommonSetting";
        public const string OP_GET_ACTIVE_COMMON_SETTING = "GetActiveCommonSetting";

        /// <summary>
        /// Holds the running timer between Execute and the first Call* method. It is set back to
        /// null when stopped, so a second stop only logs.
        /// </summary>
        private BTLibAbstractions.TimeoutTimer timeoutTimer;
        private TimeoutListener timeoutListener;
        private int operationTimeout;

        private Action actionToExecute;

        public int Id { get; private set; }
        public string Name { get; set; }
        public Action<object> OnSuccess { get; set; }
        public Action<object> OnFailed { get; set; }
        public Action OnTimeout { get; set; }

        public BaseDeviceOperation(string operationName, Action actionToExecute, int operationTimeout = OPERATION_TIMEOUT_MILLIS)
        {
            // Id comes from the object's hash code. Distinct operations can share a hash code, so
            // Id is not a guaranteed unique key.
            Id = GetHashCode();
            Name = operationName;
            this.actionToExecute = actionToExecute;
            this.operationTimeout = operationTimeout;
        }
      
        public void Execute(TimeoutListener timeoutListener)
        {
            // Stored before the timer starts so the timer callback can reach the listener.
            this.timeoutListener = timeoutListener;
            // The timer starts before the action runs. Time spent inside a synchronous action
            // counts toward the timeout, and a completion callback raised from inside the action
            // finds a timer to stop.
            startTimeoutTimer();
            if (actionToExecute != null)
            {
                LogExtension.Log(this, "EXECUTING: " + Name);
                actionToExecute();
            }
            else
            {
                // With no action the timer still runs, so the listener is notified of a timeout
                // later unless a Call* method stops it first.
                LogExtension.Log(this, "Action provided for execution was null!");
            }
        }

        public void CallOnSuccess(object onSuccessInput)
        {
            // Stopping first prevents a timeout report after a result has already arrived. The
            // callback receives enrichedSuccessInput's value, which in this class is the input
            // unchanged.
            stopTimeoutTimer();
            if (OnSuccess != null)
            {
                LogExtension.Log(this, Name);
                OnSuccess(enrichedSuccessInput(onSuccessInput));
            }
            else
            {
                LogExtension.Log(this, "Provided OnSuccess was null!");
            }
        }

        public void CallOnFailed(AcError error)
        {
            // Same order as the success path; the error passes through enrichedFailedInput before
            // OnFailed sees it.
            stopTimeoutTimer();
            if (OnFailed != null)
            {
                LogExtension.Log(this, Name);
                OnFailed(enrichedFailedInput(error));
            }
            else
            {
                LogExtension.Log(this, "Provided OnFailed was null!");
            }
        }

        /// <summary>
        /// Does not notify the TimeoutListener itself; it only stops the timer and invokes
        /// OnTimeout.
        /// </summary>
        public void CallOnTimeout()
        {
            LogExtension.Log(this, Name);
            stopTimeoutTimer();
            if (OnTimeout != null)
            {
                OnTimeout();
            }
            else
            {
                LogExtension.Log(this, "Provided OnTimeout was null!");
            }
        }

        /// <summary>
        /// Override point for subclasses to wrap or extend the success payload before OnSuccess
        /// receives it.
        /// </summary>
        protected virtual object enrichedSuccessInput(object originalInput)
        {
            return originalInput;
        }

        protected virtual object enrichedFailedInput(AcError error)
        {
            return error;
        }

        private void startTimeoutTimer()
        {
            // When the timer fires, the callback only reports to the listener; OnTimeout runs only
            // if the listener calls CallOnTimeout.
            timeoutTimer = TimeoutTimer.Start (() =>
            {
                if (timeoutListener != null)
                {
                    timeoutListener.OperationTimeout(this);
                }
            }, operationTimeout);
        }

        private void stopTimeoutTimer()
        {
            if (timeoutTimer != null)
            {
                timeoutTimer.Stop();
                timeoutTimer = null;
            }
            else
            {
                // Reached when stop is called twice, for example a result arriving after a timeout
                // was handled; it logs instead of throwing.
                LogExtension.Log(this, "timeoutTimer was null!");
            }
        }

        /// <summary>
        /// Implemented by the code that runs operations; it receives the operation whose timer
        /// expired.
        /// </summary>
        public interface TimeoutListener
        {
            void OperationTimeout(BaseDeviceOperation operation);
        }
    }
}
