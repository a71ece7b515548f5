/*
 * Holds the values of the device's active common settings, taken from the caller, from what
 * AppData saved, or from defaults, and reads them from or writes them to the device one setting id
 * at a time through DeviceSettingHelper. Every id is first checked against an optional
 * availableSettings list, and an id that is not listed fails at once without contacting the
 * device. A failed read leaves that property null, and SendAllValuesToDevice then skips it. Save
 * hands the current Values to AppData.
 */
using System;
using System.Collections.Generic;
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// The twin of StoredCommonSettings for the common settings the device is running with right
    /// now. Same setting ids, same rules: a failed or unsupported read sets the value to null, a
    /// null value is not sent.
    /// </summary>
    public class ActiveCommonSettings
    {
        /// <summary>
        /// Set only in the constructor; reads change its properties in place, so anyone holding
        /// this object sees the updates.
        /// </summary>
        public CommonSettingValues Values { get; private set; }

        // notification keys
        public const string ACS_LIGHT_COLOR = "ACS_LIGHT_COLOR";
        public const string ACS_ORIENTATION_LIGHT_MODE = "ACS_ORIENTATION_LIGHT_MODE";
        public const string ACS_AFTERGLOW_PERIOD = "ACS_AFTERGLOW_PERIOD";
        public const string ACS_LIGHT_INTENSITY = "ACS_LIGHT_INTENSITY";
        public const string ACS_SENSOR_RANGE = "ACS_SENSOR_RANGE";
        public const string ACS_LID_OPENS = "ACS_LID_OPENS";
        public const string ACS_LID_CLOSES = "ACS_LID_CLOSES";
        public const string ACS_ODOR_EXHAUST = "ACS_ODOR_EXHAUST";
        public const string ACS_AUTOMATIC_FLUSHING = "ACS_AUTOMATIC_FLUSHING";
        public const string ACS_WATER_TYPE = "ACS_WATER_TYPE";
        public const string ACS_DEMO_MODE = "ACS_DEMO_MODE";
        public const string ACS_CARE_MODE = "ACS_CARE_MODE";

        /// <summary>
        /// Fixed at construction, so every read and send goes to this plugin even if another plugin
        /// becomes active later.
        /// </summary>
        private IBluetoothService btService;

        /// <summary>
        /// Maps the CommonSettingValues property keys to the notification keys above.
        /// </summary>
        public static Dictionary<string, string> notificationKeys = new Dictionary<string, string>
        {
            { "CSV_LIGHT_COLOR", ACS_LIGHT_COLOR },
            { "CSV_ORIENTATION_LIGHT_MODE", ACS_ORIENTATION_LIGHT_MODE },
            { "CSV_AFTERGLOW_PERIOD", ACS_AFTERGLOW_PERIOD },
            { "CSV_LIGHT_INTENSITY", ACS_LIGHT_INTENSITY },
            { "CSV_SENSOR_RANGE", ACS_SENSOR_RANGE },
            { "CSV_LID_OPENS", ACS_LID_OPENS },
            { "CSV_LID_CLOSES", ACS_LID_CLOSES },
            { "CSV_ODOR_EXHAUST", ACS_ODOR_EXHAUST },
            { "CSV_AUTOMATIC_FLUSHING", ACS_AUTOMATIC_FLUSHING },
            { "CSV_WATER_TYPE", ACS_WATER_TYPE },
            { "CSV_DEMO_MODE", ACS_DEMO_MODE },
            { "CSV_CARE_MODE", ACS_CARE_MODE },
        };

        /// <summary>
        /// A values object passed in wins over stored settings, and in both cases its
        /// NotificationKeys is overwritten below.
        /// </summary>
        public ActiveCommonSettings(IBluetoothService btService, CommonSettingValues values = null)
        {
            this.btService = btService;

            if (values == null)
            {
                // Settings persisted earlier take priority; defaults only when nothing was saved.
                Values = AppData.Instance.LoadActiveCommonSettings();
                if (Values == null)
                {
                    Values = new CommonSettingValues();
                }
            }
            else
            {
                // Used directly, not copied.
                Values = values;
            }

            // The static dictionary itself is assigned, so the Values of every instance share one
            // map.
            Values.NotificationKeys = notificationKeys;
        }

        public void Save()
        {
            // Stores Values as they stand, including any property that a failed or unsupported
            // read set to null.
            AppData.Instance.SaveActiveCommonSettings(Values);
        }

        /// <summary>
        /// Reads every setting and updates Values in place. onFinished comes with the last read
        /// (care mode), which the queue answers after all the others.
        /// </summary>
        public void ReadAllVauesFromDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            // All requests are issued one after another without waiting; each callback writes its
            // own property when its reply arrives. Ids are not in numeric order: 2 is light
            // colour, 11 afterglow period, 1 intensity.
            getActiveCommonSetting(availableSettings, 2,
                (obj) =>
                {
                    // Unknown colour numbers are dropped and the previous value is kept.
                    var val = (int)obj;
                    // For example, with 8 colour names a reply of 7 is stored and a reply of 8 is
                    // ignored.
                    if (val < LightColor.COLOR_NAME_LOCA.Count)
                    {
                        Values.LightColorCValue = val;
                    }
                },
                (err) => { Values.LightColorCValue = null; failedToGetSetting(2, err as AcError); });
            getActiveCommonSetting(availableSettings, 11,
                (obj) => { Values.AfterglowPeriodCValue = (int)obj; },
                (err) => { Values.AfterglowPeriodCValue = null; failedToGetSetting(11, err as AcError); });
            getActiveCommonSetting(availableSettings, 1,
                (obj) => { Values.LightIntensity = (int)obj; },
                (err) => { Values.LightIntensity = null; failedToGetSetting(1, err as AcError); });
            getActiveCommonSetting(availableSettings, 3,
                (obj) => { Values.OrientationLightModeCValue = (int)obj; },
                (err) => { Values.OrientationLightModeCValue = null; failedToGetSetting(3, err as AcError); });
            getActiveCommonSetting(availableSettings, 4,
                (obj) => { Values.LidLifterSensorRange = (int)obj; },
                (err) => { Values.LidLifterSensorRange = null; failedToGetSetting(4, err as AcError); });
            // ActiveBoolFromInt turns the device's integer into a bool for the on/off settings
            // with ids 6, 7, 5, 9 and 12.
            getActiveCommonSetting(availableSettings, 6,
                (obj) => { Values.LidOpens = DeviceSettingHelper.ActiveBoolFromInt((int)obj); },
                (err) => { Values.LidOpens = null; failedToGetSetting(6, err as AcError); });
            getActiveCommonSetting(availableSettings, 7,
                (obj) => { Values.LidCloses = DeviceSettingHelper.ActiveBoolFromInt((int)obj); },
                (err) => { Values.LidCloses = null; failedToGetSetting(7, err as AcError); });
            getActiveCommonSetting(availableSettings, 5,
                (obj) => { Values.OdorExhaustRunOnActive = DeviceSettingHelper.ActiveBoolFromInt((int)obj); },
                (err) => { Values.OdorExhaustRunOnActive = null; failedToGetSetting(5, err as AcError); });
            getActiveCommonSetting(availableSettings, 8,
                (obj) => { Values.AutoFlushMode = (int)obj; },
                (err) => { Values.AutoFlushMode = null; failedToGetSetting(8, err as AcError); });
            getActiveCommonSetting(availableSettings, 0,
                (obj) => { Values.WaterType = (int)obj; },
                (err) => { Values.WaterType = null; failedToGetSetting(0, err as AcError); });
            getActiveCommonSetting(availableSettings, 9,
                (obj) => { Values.DemoModeActive = DeviceSettingHelper.ActiveBoolFromInt((int)obj); },
                (err) => { Values.DemoModeActive = null; failedToGetSetting(9, err as AcError); });
            // onFinished also runs when id 12 is missing from availableSettings, because the local
            // failure path calls the error lambda, which calls it.
            getActiveCommonSetting(availableSettings, 12,
                (obj) => { Values.CareModeActive = DeviceSettingHelper.ActiveBoolFromInt((int)obj); MethodUtils.CallActionOnSameThread(onFinished); },
                (err) =>
                {
                    Values.CareModeActive = null;
                    failedToGetSetting(12, err as AcError);
                    MethodUtils.CallActionOnSameThread(onFinished);
                });
        }

        /// <summary>
        /// Sends the same settings as StoredCommonSettings.SendAllValuesToDevice; demo mode goes
        /// last and carries onFinished for success, failure and a null value alike.
        /// </summary>
        public void SendAllValuesToDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            // Ids 11 (afterglow period) and 12 (care mode) are read but not sent here, and only
            // the demo mode send reports back through onFinished.
            sendIfNotNull(availableSettings, 2, Values.LightColorCValue);
            sendIfNotNull(availableSettings, 1, Values.LightIntensity);
            sendIfNotNull(availableSettings, 3, Values.OrientationLightModeCValue);
            sendIfNotNull(availableSettings, 4, Values.LidLifterSensorRange);
            sendIfNotNull(availableSettings, 6, activeInt(Values.LidOpens));
            sendIfNotNull(availableSettings, 7, activeInt(Values.LidCloses));
            sendIfNotNull(availableSettings, 5, activeInt(Values.OdorExhaustRunOnActive));
            sendIfNotNull(availableSettings, 8, Values.AutoFlushMode);
            sendIfNotNull(availableSettings, 0, Values.WaterType);
            // If demo mode is null or unsupported, onFinished is still called, through the else
            // branch of sendIfNotNull or through the onFailed path of setActiveCommonSetting.
            sendIfNotNull(availableSettings, 9, activeInt(Values.DemoModeActive), onFinished);
        }

        /// <summary>
        /// Null stays null so that sendIfNotNull can skip the setting; true or false is converted
        /// with ActiveIntFromBool before sending.
        /// </summary>
        static int? activeInt(bool? isActive)
        {
            return isActive == null ? (int?)null : DeviceSettingHelper.ActiveIntFromBool((bool)isActive);
        }

        void sendIfNotNull(List<int> availableSettings, int settingId, int? settingValue, Action onFinished = null)
        {
            if (settingValue != null)
            {
                // The same action serves as both success and failure callback, so the caller
                // learns that the send ended, not whether it worked.
                setActiveCommonSetting(availableSettings, settingId, (int)settingValue, onFinished, onFinished);
            }
            else
            {
                // Called even though nothing is sent, so a caller that waits for onFinished is
                // still notified.
                MethodUtils.CallActionOnSameThread(onFinished);
                this.Log($"Ignoring send of {settingId} to device. Value was null");
            }
        }

        void failedToGetSetting(int settingId, AcError error)
        {
            // Only logs; the lambda that called it has already set the value to null.
            this.Log($"!!!!!!!!! Failed to read out setting id {settingId} with error {error?.Message} !!!!!!!!!");
        }

        /// <summary>
        /// A null list means no capability filter; a setting missing from the list is not sent and
        /// onFailed is called.
        /// </summary>
        void setActiveCommonSetting(List<int> availableSettings, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            // An empty list is not the same as null: it makes every setting count as unsupported.
            if (availableSettings == null || availableSettings.Contains(settingId))
            {
                DeviceSettingHelper.SendSettingToDeviceAs(btService, DeviceSettingType.ActiveCommonSetting, settingId, settingValue, onSuccess, onFailed);
            }
            else
            {
                this.Log($"Not sending {settingId}. Device does not support this common setting!");
                // The failure is reported without a device round trip, so with a filtering list an
                // unsupported send ends before any supported one.
                MethodUtils.CallActionOnSameThread(onFailed);
            }
        }

        void getActiveCommonSetting(List<int> availableSettings, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            if (availableSettings == null || availableSettings.Contains(settingId))
            {
                DeviceSettingHelper.GetSettingFromDeviceAs(btService, DeviceSettingType.ActiveCommonSetting, settingId, onSuccess, onFailed);
            }
            else
            {
                this.Log($"Not getting {settingId}. Device does not support this common setting!");
                // The read lambdas receive this Unavailable AcError, pass it to failedToGetSetting
                // and set the property to null, just as for a real read error.
                MethodUtils.CallActionOnSameThread<object>(onFailed, new AcError(AcError.Code.Unavailable, "Device does not support this common setting!"));
            }
        }
    }
}
