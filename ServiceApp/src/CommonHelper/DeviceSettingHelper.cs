/*
 * Routes reads and writes of device settings over a Bluetooth service through the shared
 * DeviceOperationQueue. The two public entry points switch on DeviceSettingType and forward to one
 * private method per setting kind. Each private method builds a text operation ID from its own
 * name and arguments, then hands the queue four delegates: the Bluetooth call, a success callback,
 * a failure callback and a fourth callback. Set methods take parameterless callbacks and drop the
 * result object. Get methods pass the caller's Action<object> callbacks straight through, so the
 * read value or error object reaches the caller. Two small helpers convert between the 1/0 active
 * flag and bool.
 */
using System;
namespace CommonHelper
{
    public class DeviceSettingHelper
    {
        /// <summary>
        /// Profile index passed to every stored-profile read and write; active-profile and
        /// common-setting calls take no profile index at all.
        /// </summary>
        private const int BASE_PROFILE_ID = 0;
        public const int ACTIVE_INT = 1;
        public const int INACTIVE_INT = 0;
        public const bool ACTIVE = true;
        public const bool INACTIVE = false;


        /// <summary>
        /// Only exactly 1 maps to true; any other int, such as 0, 2 or -1, gives false.
        /// </summary>
        public static bool ActiveBoolFromInt (int activeState)
        {
            bool active = false;
            if (activeState == ACTIVE_INT)
                active = true;
            return active;
        }

        /// <summary>
        /// Returns 1 for true and 0 for false, which is the inverse of ActiveBoolFromInt for those
        /// two values.
        /// </summary>
        public static int ActiveIntFromBool (bool isActive)
        {
            int stateInt = INACTIVE_INT;
            if (isActive)
                stateInt = ACTIVE_INT;
            return stateInt;
        }

        /// <summary>
        /// Dispatches a write by setting kind. A settingType outside the four handled cases returns
        /// without queuing anything and without calling either callback. Both callbacks are
        /// optional and take no arguments, since a write reports only whether it succeeded or
        /// failed.
        /// </summary>
        public static void SendSettingToDeviceAs (BTLibAbstractions.IBluetoothService btService, DeviceSettingType settingType, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            switch (settingType)
            {
                case DeviceSettingType.ActiveProfileSetting:
                    SetActiveProfileSetting (btService, settingId, settingValue, onSuccess, onFailed);
                    break;
                case DeviceSettingType.StoredProfileSetting:
                    SetStoredProfileSetting (btService, settingId, settingValue, onSuccess, onFailed);
                    break;
                case DeviceSettingType.ActiveCommonSetting:
                    SetActiveCommonSetting (btService, settingId, settingValue, onSuccess, onFailed);
                    break;
                case DeviceSettingType.StoredCommonSetting:
                    SetStoredCommonSetting (btService, settingId, settingValue, onSuccess, onFailed);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Dispatches a read by setting kind; the value or error arrives later through the
        /// callbacks, not as a return value. An unhandled settingType returns without queuing
        /// anything and without calling either callback.
        /// </summary>
        public static void GetSettingFromDeviceAs (BTLibAbstractions.IBluetoothService btService, DeviceSettingType settingType, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            switch (settingType)
            {
                case DeviceSettingType.ActiveProfileSetting:
                    GetActiveProfileSetting (btService, settingId, onSuccess, onFailed);
                    break;
                case DeviceSettingType.StoredProfileSetting:
                    GetStoredProfileSetting (btService, settingId, onSuccess, onFailed);
                    break;
                case DeviceSettingType.ActiveCommonSetting:
                    GetActiveCommonSetting (btService, settingId, onSuccess, onFailed);
                    break;
                case DeviceSettingType.StoredCommonSetting:
                    GetStoredCommonSetting (btService, settingId, onSuccess, onFailed);
                    break;
                default:
                    return;
            }
        }

        private static void SetActiveProfileSetting (BTLibAbstractions.IBluetoothService btService, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            // The ID embeds the method name and both arguments, e.g. settingId 5 and value 2 give
            // "SetActiveProfileSetting:[settingId:5 settingValue:2]", so writes with different
            // arguments get different IDs.
            string operationID = $"{nameof(SetActiveProfileSetting)}:[settingId:{settingId} settingValue:{settingValue}]";
            // The failure callback and the fourth callback both end in onFailed, so the caller
            // cannot tell those two outcomes apart; the object either path receives is dropped.
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.SetActiveProfileSetting (settingId, settingValue); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onSuccess); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onFailed); },
                () => { MethodUtils.CallActionOnSameThread (onFailed); });
        }

        private static void GetActiveProfileSetting (BTLibAbstractions.IBluetoothService btService, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            string operationID = $"{nameof(GetActiveProfileSetting)}:[settingId:{settingId}]]";
            // onFailed must be non-null here: the fourth callback invokes it directly with a new
            // IllegalState AcError carrying a timeout message, rather than forwarding an object
            // from the queue.
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.GetActiveProfileSetting (settingId); },
                onSuccess,
                onFailed,
                () => { onFailed.Invoke (new BTLibAbstractions.AcError (BTLibAbstractions.AcError.Code.IllegalState, "Timeout occured")); });
        }

        private static void SetStoredProfileSetting (BTLibAbstractions.IBluetoothService btService, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            // Same shape as SetActiveProfileSetting, but the Bluetooth call writes the stored copy
            // of profile BASE_PROFILE_ID (0) instead of the active profile.
            string operationID = $"{nameof(SetStoredProfileSetting)}:[settingId:{settingId} settingValue:{settingValue}]";
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.SetStoredProfileSetting (BASE_PROFILE_ID, settingId, settingValue); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onSuccess); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onFailed); },
                () => { MethodUtils.CallActionOnSameThread (onFailed); });
        }

        private static void GetStoredProfileSetting (BTLibAbstractions.IBluetoothService btService, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            // Reads the stored value from profile 0; onSuccess receives whatever object the queue
            // delivers for this operation.
            string operationID = $"{nameof(GetStoredProfileSetting)}:[settingId:{settingId}]]";
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.GetStoredProfileSetting (BASE_PROFILE_ID, settingId); },
                onSuccess,
                onFailed,
                () => { onFailed.Invoke (new BTLibAbstractions.AcError (BTLibAbstractions.AcError.Code.IllegalState, "Timeout occured")); });
        }

        private static void SetStoredCommonSetting (BTLibAbstractions.IBluetoothService btService, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            // Common settings carry no profile index, so only the id and value go to the Bluetooth
            // call.
            string operationID = $"{nameof(SetStoredCommonSetting)}:[settingId:{settingId} settingValue:{settingValue}]";
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.SetStoredCommonSetting (settingId, settingValue); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onSuccess); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onFailed); },
                () => { MethodUtils.CallActionOnSameThread (onFailed); });
        }

        private static void GetStoredCommonSetting (BTLibAbstractions.IBluetoothService btService, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            // Unlike the profile reads, the ID here names only the setting id, e.g. settingId 3
            // gives "GetStoredCommonSetting:[settingId:3]".
            string operationID = $"{nameof(GetStoredCommonSetting)}:[settingId:{settingId}]";
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.GetStoredCommonSetting (settingId); },
                onSuccess,
                onFailed,
                () => { onFailed.Invoke (new BTLibAbstractions.AcError (BTLibAbstractions.AcError.Code.IllegalState, "Timeout occured")); });
        }
        private static void SetActiveCommonSetting (BTLibAbstractions.IBluetoothService btService, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            // Writes the active common setting; callbacks are wrapped the same way as the other
            // Set methods.
            string operationID = $"{nameof(SetActiveCommonSetting)}:[settingId:{settingId} settingValue:{settingValue}]";
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.SetActiveCommonSetting (settingId, settingValue); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onSuccess); },
                (object obj) => { MethodUtils.CallActionOnSameThread (onFailed); },
                () => { MethodUtils.CallActionOnSameThread (onFailed); });
        }

        private static void GetActiveCommonSetting (BTLibAbstractions.IBluetoothService btService, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            string operationID = $"{nameof(GetActiveCommonSetting)}:[settingId:{settingId}]";
            // As with the other reads, the fourth callback turns into an IllegalState AcError
            // passed to onFailed.
            DeviceOperationQueue.Instance.ExecuteOperation (operationID,
                () => { btService.GetActiveCommonSetting (settingId); },
                onSuccess,
                onFailed,
                () => { onFailed.Invoke (new BTLibAbstractions.AcError (BTLibAbstractions.AcError.Code.IllegalState, "Timeout occured")); });
        }
    }
}
