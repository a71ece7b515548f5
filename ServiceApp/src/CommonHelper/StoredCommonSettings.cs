/*
 * Keeps one set of common device settings in a CommonSettingValues object and moves each setting
 * between local storage and a device reached through an IBluetoothService. The constructor uses
 * supplied values if given, otherwise values loaded from AppData, otherwise a new default object,
 * and then attaches the shared notification-key map. Each setting has a public Send method and a
 * private get method, and all of them go through setStoredCommonSetting or getStoredCommonSetting
 * with a fixed numeric setting id. Those two helpers skip any id missing from the optional
 * availableSettings list. Reads write their results into Values, and a failed read sets that value
 * to null. Save persists Values, and the batch methods issue one request per setting but hand
 * onFinished only to the last one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Each setting pairs a nullable property on Values with a fixed setting id. Light intensity is
    /// 1, light color 2, orientation light 3, lid lifter range 4, odor exhaust 5, lid opens 6, lid
    /// closes 7, auto flush 8, demo mode 9, afterglow 11, water type 0 and care mode 12.
    /// </summary>
    public class StoredCommonSettings
    {
        /// <summary>
        /// Assigned only in the constructor, so it is never null afterwards. Device reads change
        /// its properties in place rather than replacing the object.
        /// </summary>
        public CommonSettingValues Values { get; private set; }

        // notification keys
        public const string SCS_LIGHT_COLOR = "SCS_LIGHT_COLOR";
        /// <summary>
        /// Each constant's value equals its own name, so the SCS_ key strings can be compared
        /// directly with the strings they stand for.
        /// </summary>
        public const string SCS_ORIENTATION_LIGHT_MODE = "SCS_ORIENTATION_LIGHT_MODE";
        public const string SCS_AFTERGLOW_PERIOD = "SCS_AFTERGLOW_PERIOD";
        public const string SCS_LIGHT_INTENSITY = "SCS_LIGHT_INTENSITY";
        public const string SCS_SENSOR_RANGE = "SCS_SENSOR_RANGE";
        public const string SCS_LID_OPENS = "SCS_LID_OPENS";
        public const string SCS_LID_CLOSES = "SCS_LID_CLOSES";
        public const string SCS_ODOR_EXHAUST = "SCS_ODOR_EXHAUST";
        public const string SCS_AUTOMATIC_FLUSHING = "SCS_AUTOMATIC_FLUSHING";
        public const string SCS_WATER_TYPE = "SCS_WATER_TYPE";
        public const string SCS_DEMO_MODE = "SCS_DEMO_MODE";
        public const string SCS_CARE_MODE = "SCS_CARE_MODE";

        private IBluetoothService btService;

        /// <summary>
        /// Maps each CSV_ name to the matching SCS_ constant. There are twelve entries, one per
        /// setting handled below, and the constructor attaches this map to Values.
        /// </summary>
        public static Dictionary<string, string> notificationKeys = new Dictionary<string, string>
        {
            { "CSV_LIGHT_COLOR", SCS_LIGHT_COLOR },
            { "CSV_ORIENTATION_LIGHT_MODE", SCS_ORIENTATION_LIGHT_MODE },
            { "CSV_AFTERGLOW_PERIOD", SCS_AFTERGLOW_PERIOD },
            { "CSV_LIGHT_INTENSITY", SCS_LIGHT_INTENSITY },
            { "CSV_SENSOR_RANGE", SCS_SENSOR_RANGE },
            { "CSV_LID_OPENS", SCS_LID_OPENS },
            { "CSV_LID_CLOSES", SCS_LID_CLOSES },
            { "CSV_ODOR_EXHAUST", SCS_ODOR_EXHAUST },
            { "CSV_AUTOMATIC_FLUSHING", SCS_AUTOMATIC_FLUSHING },
            { "CSV_WATER_TYPE", SCS_WATER_TYPE },
            { "CSV_DEMO_MODE", SCS_DEMO_MODE },
            { "CSV_CARE_MODE", SCS_CARE_MODE },
        };

        /// <summary>
        /// When values is null, the stored settings are loaded and a default CommonSettingValues is
        /// the fallback, so Values is always set before the notification keys are attached.
        /// </summary>
        public StoredCommonSettings(IBluetoothService btService, CommonSettingValues values = null)
        {
            this.btService = btService;

            if (values == null)
            {
                // A null result means nothing usable was stored, which is handled just below.
                Values = AppData.Instance.LoadStoredCommonSettings();
                // if can't load values freom persistant data, load from template.
                if (Values == null)
                {
                    Values = new CommonSettingValues();
                }
            }
            else
            {
                // The caller's object is used as given, so later device reads change that same
                // instance.
                Values = values;
            }

            // Add the notification keys to ther common setting valies.
            Values.NotificationKeys = notificationKeys;
        }

        /// <summary>
        /// Writes the current Values, including any nulls left by failed reads, through the AppData
        /// singleton.
        /// </summary>
        public void Save()
        {
            AppData.Instance.SaveStoredCommonSettings(Values);
        }

        /// <summary>
        /// Reads the same twelve settings as ReadAllVauesFromDevice, with intensity before
        /// afterglow, but takes no completion callback, so callers can't tell when the results have
        /// arrived.
        /// </summary>
        public void GetSomeValuesFromDevice(List<int> availableSettings = null)
        {
            getLightColorFromDevice(availableSettings);
            getLightIntensityFromDevice(availableSettings);
            getOrientationLightModeFromDevice(availableSettings);
            getAfterglowPeriodFromDevice(availableSettings);
            getLidLifterRangeFromDevice(availableSettings);
            getLidOpensFromDevice(availableSettings);
            getLidClosesFromDevice(availableSettings);
            getOdorExhaustRunFromDevice(availableSettings);
            getAutoFlushStateFromDevice(availableSettings);
            getWaterTypeFromDevice(availableSettings);
            getDemoModeFromDevice(availableSettings);
            getCareModeFromDevice(availableSettings);
        }

        /// <summary>
        /// Issues twelve reads in order. Only the final care mode read receives onFinished, so
        /// completion is tied to that one request.
        /// </summary>
        public void ReadAllVauesFromDevice(List<int> availableSettings = null, Action onFinished = null)
        {

            getLightColorFromDevice(availableSettings);
            getAfterglowPeriodFromDevice(availableSettings);
            getLightIntensityFromDevice(availableSettings);
            getOrientationLightModeFromDevice(availableSettings);
            getLidLifterRangeFromDevice(availableSettings);
            getLidOpensFromDevice(availableSettings);
            getLidClosesFromDevice(availableSettings);
            getOdorExhaustRunFromDevice(availableSettings);
            getAutoFlushStateFromDevice(availableSettings);
            getWaterTypeFromDevice(availableSettings);
            getDemoModeFromDevice(availableSettings);
            // onFinished runs whether the care mode read succeeds, fails, or is skipped because 12
            // is missing from availableSettings.
            getCareModeFromDevice(availableSettings, onFinished);
        }

        /// <summary>
        /// Sends ten settings: afterglow period (11) and care mode (12) are not part of this batch.
        /// onFinished is attached only to the final demo mode send.
        /// </summary>
        public void SendAllValuesToDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            SendLightColorToDevice(availableSettings);
            SendLightIntensityToDevice(availableSettings);
            SendOrientationLightModeToDevice(availableSettings);
            SendLidLifterRangeToDevice(availableSettings);
            SendLidOpensToDevice(availableSettings);
            SendLidClosesToDevice(availableSettings);
            SendOdorExhaustRunOnToDevice(availableSettings);
            SendAutoFlushModeToDevice(availableSettings);
            SendWaterTypeToDevice(availableSettings);
            // Demo mode passes onFinished as both its success and failure callback, so the batch's
            // completion signal comes from this last send alone.
            SendDemoModeToDevice(availableSettings, onFinished);
        }

        // --- Light Color Section ---
        public void SendLightColorToDevice(List<int> availableSettings = null)
        {
            // Null means the value is unknown, for example after a failed read, so nothing is sent
            // rather than casting null.
            if (Values.LightColorCValue != null)
            {
                // Light color is sent as its raw int under setting id 2.
                setStoredCommonSetting(availableSettings, 2, (int)Values.LightColorCValue);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getLightColorFromDevice(List<int> availableSettings = null)
        {
            // Setting id 2. On success the value is only stored when it passes the range check
            // below.
            getStoredCommonSetting(availableSettings,                
                settingId: 2,
                onSuccess: (obj) =>
                {
                    // Make sure this is a valid light color
                    var val = (int)obj;
                    // Accepts only values below the number of entries in
                    // LightColor.COLOR_NAME_LOCA. For example, with 8 names a device value of 8 is
                    // ignored, and the previous LightColorCValue is kept rather than set to null.
                    if(val < LightColor.COLOR_NAME_LOCA.Count)
                    {
                        Values.LightColorCValue = val;
                    }
                },
                onFailed: (err) =>
                {
                    // A failed read clears the value, so the matching Send method later skips it
                    // instead of resending a stale color.
                    Values.LightColorCValue = null;
                    failedToGetSetting(2, err as AcError);
                });
        }

        // --- Afterglow Period Section ---
        public void SendAfterglowPeriodToDevice(List<int> availableSettings = null)
        {
            if (Values.AfterglowPeriodCValue != null)
            {
                // Afterglow period uses setting id 11 and is sent as a plain int.
                setStoredCommonSetting(availableSettings, 11, (int)Values.AfterglowPeriodCValue);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getAfterglowPeriodFromDevice(List<int> availableSettings = null)
        {

            // Any value the device returns is accepted here without a range check.
            getStoredCommonSetting(availableSettings,
                settingId: 11,
                onSuccess: (obj) => { Values.AfterglowPeriodCValue = (int)obj; },
                onFailed: (err) =>
                {
                    Values.AfterglowPeriodCValue = null;
                    failedToGetSetting(11, err as AcError);
                });
        }

        // --- Light Intensity Section ---
        public void SendLightIntensityToDevice(List<int> availableSettings = null)
        {
            if (Values.LightIntensity != null)
            {
                // Light intensity uses setting id 1.
                setStoredCommonSetting(availableSettings, 1, (int)Values.LightIntensity);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getLightIntensityFromDevice(List<int> availableSettings = null)
        {
            getStoredCommonSetting(availableSettings,
                settingId: 1,
                onSuccess: (obj) => { Values.LightIntensity = (int)obj; },
                onFailed: (err) =>
                {
                    Values.LightIntensity = null;
                    failedToGetSetting(1, err as AcError);
                });
        }

        // --- Orientation Light Mode Section ---
        public void SendOrientationLightModeToDevice(List<int> availableSettings = null)
        {
            if (Values.OrientationLightModeCValue != null)
            {
                // Orientation light mode uses setting id 3.
                setStoredCommonSetting(availableSettings, 3, (int)Values.OrientationLightModeCValue);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getOrientationLightModeFromDevice(List<int> availableSettings = null)
        {
            // Orientation Light
            getStoredCommonSetting(availableSettings,
                settingId: 3,
                onSuccess: (obj) => { Values.OrientationLightModeCValue = (int)obj; },
                onFailed: (err) =>
                {
                    Values.OrientationLightModeCValue = null;
                    failedToGetSetting(3, err as AcError);
                });
        }


        // --- Lid Lifter Section ---
        public void SendLidLifterRangeToDevice(List<int> availableSettings = null)
        {
            if (Values.LidLifterSensorRange != null)
            {
                // Lid lifter sensor range uses setting id 4.
                setStoredCommonSetting(availableSettings, 4, (int)Values.LidLifterSensorRange);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getLidLifterRangeFromDevice(List<int> availableSettings = null)
        {
            getStoredCommonSetting(availableSettings,
                settingId: 4,
                onSuccess: (obj) => { Values.LidLifterSensorRange = (int)obj; },
                onFailed: (err) =>
                {
                    Values.LidLifterSensorRange = null;
                    failedToGetSetting(4, err as AcError);
                });
        }

        public void SendLidOpensToDevice(List<int> availableSettings = null)
        {
            if (Values.LidOpens != null)
            {
                // Boolean settings go through DeviceSettingHelper.ActiveIntFromBool to become the
                // int the device expects. Setting id 6 is lid opens.
                setStoredCommonSetting(availableSettings, 6, DeviceSettingHelper.ActiveIntFromBool((bool)Values.LidOpens));
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getLidOpensFromDevice(List<int> availableSettings = null)
        {
            // The device's int is converted back to a bool with ActiveBoolFromInt, the inverse of
            // the conversion used on send.
            getStoredCommonSetting(availableSettings,
                settingId: 6,
                onSuccess: (obj) => { Values.LidOpens = DeviceSettingHelper.ActiveBoolFromInt((int)obj); },
                onFailed: (err) =>
                {
                    Values.LidOpens = null;
                    failedToGetSetting(6, err as AcError);
                });
        }

        public void SendLidClosesToDevice(List<int> availableSettings = null)
        {
            if (Values.LidCloses != null)
            {
                // Lid closes uses setting id 7 and the same bool-to-int conversion as lid opens.
                setStoredCommonSetting(availableSettings, 7, DeviceSettingHelper.ActiveIntFromBool((bool)Values.LidCloses));
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getLidClosesFromDevice(List<int> availableSettings = null)
        {
            getStoredCommonSetting(availableSettings,
                settingId: 7,
                onSuccess: (obj) => { Values.LidCloses = DeviceSettingHelper.ActiveBoolFromInt((int)obj); },
                onFailed: (err) =>
                {
                    Values.LidCloses = null;
                    failedToGetSetting(7, err as AcError);
                });
        }

        // --- Odor Exhaust Run-On Section ---
        public void SendOdorExhaustRunOnToDevice(List<int> availableSettings = null)
        {
            if (Values.OdorExhaustRunOnActive != null)
            {
                // Odor exhaust run-on uses setting id 5 and is stored as a bool.
                setStoredCommonSetting(availableSettings, 5, DeviceSettingHelper.ActiveIntFromBool((bool)Values.OdorExhaustRunOnActive));
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getOdorExhaustRunFromDevice(List<int> availableSettings = null)
        {
            getStoredCommonSetting(availableSettings,
                settingId: 5,
                onSuccess: (obj) => { Values.OdorExhaustRunOnActive = DeviceSettingHelper.ActiveBoolFromInt((int)obj); },
                onFailed: (err) =>
                {
                    Values.OdorExhaustRunOnActive = null;
                    failedToGetSetting(5, err as AcError);
                });
        }

        // --- Auto Flush Section ---
        public void SendAutoFlushModeToDevice(List<int> availableSettings = null)
        {
            if (Values.AutoFlushMode != null)
            {
                // Auto flush mode uses setting id 8 and is sent as a plain int, not as a bool.
                setStoredCommonSetting(availableSettings, 8, (int)Values.AutoFlushMode);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getAutoFlushStateFromDevice(List<int> availableSettings = null)
        {
            getStoredCommonSetting(availableSettings,
                settingId: 8,
                onSuccess: (obj) => { Values.AutoFlushMode = (int)obj; },
                onFailed: (err) =>
                {
                    Values.AutoFlushMode = null;
                    failedToGetSetting(8, err as AcError);
                });
        }

        // --- Water Type Section ---
        public void SendWaterTypeToDevice(List<int> availableSettings = null)
        {
            if (Values.WaterType != null)
            {
                // Water type uses setting id 0.
                setStoredCommonSetting(availableSettings, 0, (int)Values.WaterType);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getWaterTypeFromDevice(List<int> availableSettings = null)
        {
            getStoredCommonSetting(availableSettings,
                settingId: 0,
                onSuccess: (obj) => { Values.WaterType = (int)obj; },
                onFailed: (err) =>
                {
                    Values.WaterType = null;
                    failedToGetSetting(0, err as AcError);
                });
        }

        // --- Demo Mode Section ---
        public void SendDemoModeToDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            if (Values.DemoModeActive != null)
            {
                // Demo mode uses setting id 9. onFinished is passed as both the success and
                // failure callback, so it runs once whatever the outcome.
                setStoredCommonSetting(availableSettings, 9, DeviceSettingHelper.ActiveIntFromBool((bool)Values.DemoModeActive), onFinished, onFinished);
            }
            else
            {
                // Invoking the callback on the null path means a caller waiting on completion is
                // not left hanging when there is nothing to send.
                MethodUtils.CallActionOnSameThread(onFinished);
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getDemoModeFromDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            // Setting id 9. onFinished runs after the value is stored on success, and after the
            // value is cleared and logged on failure.
            getStoredCommonSetting(availableSettings,
                settingId: 9,
                onSuccess: (obj) => { Values.DemoModeActive = DeviceSettingHelper.ActiveBoolFromInt((int)obj); MethodUtils.CallActionOnSameThread(onFinished); },
                onFailed: (err) =>
                {
                    Values.DemoModeActive = null;
                    failedToGetSetting(9, err as AcError);
                    MethodUtils.CallActionOnSameThread(onFinished);
                });
        }

        // --- Care Mode Section ---
        public void SendCareModeToDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            if (Values.CareModeActive != null)
            {
                // Care mode uses setting id 12. Like demo mode, the completion callback covers
                // both outcomes.
                setStoredCommonSetting(availableSettings, 12, DeviceSettingHelper.ActiveIntFromBool((bool)Values.CareModeActive), onFinished, onFinished);
            }
            else
            {
                // Signals completion even though no request is made, matching the behaviour of
                // SendDemoModeToDevice.
                MethodUtils.CallActionOnSameThread(onFinished);
                this.Log("Ignoring send to device. Value was null");
            }
        }

        void getCareModeFromDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            // Setting id 12. This is the last read in ReadAllVauesFromDevice, so its callbacks
            // carry that batch's onFinished.
            getStoredCommonSetting(availableSettings,
                settingId: 12,
                onSuccess: (obj) => { Values.CareModeActive = DeviceSettingHelper.ActiveBoolFromInt((int)obj); MethodUtils.CallActionOnSameThread(onFinished); },
                onFailed: (err) =>
                {
                    Values.CareModeActive = null;
                    failedToGetSetting(12, err as AcError);
                    MethodUtils.CallActionOnSameThread(onFinished);
                });
        }

        /// <summary>
        /// err is cast with 'as', so error is null for any failure object that is not an AcError;
        /// the ?. then logs an empty message instead of throwing.
        /// </summary>
        void failedToGetSetting(int settingId, AcError error)
        {
            this.Log($"!!!!!!!!! Failed to read out setting id {settingId} with error {error?.Message} !!!!!!!!!");
        }

        /// <summary>
        /// A null availableSettings means the device's supported list is unknown, so the value is
        /// sent unconditionally. A non-null list acts as a filter by setting id.
        /// </summary>
        void setStoredCommonSetting(List<int> availableSettings, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            if (availableSettings == null)
            {
                DeviceSettingHelper.SendSettingToDeviceAs(
                    btService, 
                    DeviceSettingType.StoredCommonSetting, 
                    settingId, 
                    settingValue, 
                    onSuccess, 
                    onFailed);
            }
            else
            {
                // An empty list blocks every send, because Contains is then false for all ids.
                if (availableSettings.Contains(settingId))
                {
                    DeviceSettingHelper.SendSettingToDeviceAs(
                        btService, 
                        DeviceSettingType.StoredCommonSetting, 
                        settingId, 
                        settingValue, 
                        onSuccess, 
                        onFailed);
                }
                else
                {
                    this.Log($"Not sending {settingId}. Device does not support this common setting!");
                    // Skipped sends still run onFailed, so completion callbacks passed as
                    // onFailed, like demo mode's, still fire.
                    MethodUtils.CallActionOnSameThread(onFailed);
                }
            }
        }

        /// <summary>
        /// Mirrors setStoredCommonSetting, but its callbacks receive the read value on success and
        /// an error object on failure.
        /// </summary>
        void getStoredCommonSetting(List<int> availableSettings, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            if (availableSettings == null)
            {
                DeviceSettingHelper.GetSettingFromDeviceAs(
                    btService,
                    DeviceSettingType.StoredCommonSetting,
                    settingId,
                    onSuccess,
                    onFailed);
            }
            else
            {
                if (availableSettings.Contains(settingId))
                {
                    DeviceSettingHelper.GetSettingFromDeviceAs(
                        btService, 
                        DeviceSettingType.StoredCommonSetting, 
                        settingId, 
                        onSuccess,
                        onFailed);
                }
                else
                {
                    this.Log($"Not getting {settingId}. Device does not support this common setting!");
                    // Creates an AcError with code Unavailable so the caller's failure handler
                    // runs as it would for a device error. For example, with availableSettings [0,
                    // 1, 2], reading id 12 sets CareModeActive to null, logs the error and still
                    // runs onFinished.
                    MethodUtils.CallActionOnSameThread<object>(onFailed, new AcError(AcError.Code.Unavailable, "Device does not support this common setting!"));
                }
            }
        }
    }
}
