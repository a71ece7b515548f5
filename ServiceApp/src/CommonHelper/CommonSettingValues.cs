/*
 * Holds the common device settings as nullable values that are persisted with Newtonsoft.Json and
 * announced to listeners when they change. Each private backing field carries [JsonProperty] while
 * its public property carries [JsonIgnore]. Serialization therefore reads and writes the fields
 * directly, bypassing the setters and their notifications. Every setter passes a notification name
 * to RaisePropertyChanged, resolved by notificationNameForKey from a CSV_ key and the optional
 * NotificationKeys map. The OrFallback getters give callers a non-null value when a field is null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CommonHelper
{
    /// <summary>
    /// Broadcast values for device commond settings
    /// Used to broadcast such things over the app with NotificationCenter
    /// </summary>
    public class CommonSettingValues : ObservableObject
    {
        /// <summary>
        /// These keys are the default notification names; notificationNameForKey returns them
        /// unchanged unless NotificationKeys maps them to another name.
        /// </summary>
        public const string CSV_LIGHT_COLOR = "CSV_LIGHT_COLOR";
        public const string CSV_ORIENTATION_LIGHT_MODE = "CSV_ORIENTATION_LIGHT_MODE";
        public const string CSV_AFTERGLOW_PERIOD = "CSV_AFTERGLOW_PERIOD";

        public const string CSV_LIGHT_INTENSITY = "CSV_LIGHT_INTENSITY";
        public const string CSV_SENSOR_RANGE = "CSV_SENSOR_RANGE";
        public const string CSV_LID_OPENS = "CSV_LID_OPENS";
        public const string CSV_LID_CLOSES = "CSV_LID_CLOSES";
        public const string CSV_ODOR_EXHAUST = "CSV_ODOR_EXHAUST";
        public const string CSV_AUTOMATIC_FLUSHING = "CSV_AUTOMATIC_FLUSHING";
        public const string CSV_WATER_TYPE = "CSV_WATER_TYPE";
        public const string CSV_DEMO_MODE = "CSV_DEMO_MODE";
        public const string CSV_CARE_MODE = "CSV_CARE_MODE";

        /// <summary>
        /// Min value for setting at the moment
        /// </summary>
        private const int MIN_VALUE = 0;

        /// <summary>
        /// Max available setting for light intensity
        /// </summary>
        private const int MAX_LIGHT_INTENSITY = 4;
        /// <summary>
        /// Max available setting for sensor range
        /// </summary>
        private const int MAX_SENSOR_RANGE = 4;
        /// <summary>
        /// Max available setting for water type
        /// </summary>
        private const int MAX_WATER_TYPE = 2;

        /// <summary>
        /// Keys for available notifications in this class
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, string> NotificationKeys { get; set; }

        /// <summary>
        /// {!Dont persist this value!} Name speaks for it self
        /// </summary>
        [JsonIgnore]
        public bool InitializedFromDevice = false;

        /// <summary>
        /// Starts at 6 on a fresh instance; deserialized JSON that contains this field overwrites
        /// it.
        /// </summary>
        [JsonProperty]
        private int? mLightColorCValue = 6;
        [JsonIgnore]
        public int? LightColorCValue
        {
            get { return mLightColorCValue; }
            set
            {
                mLightColorCValue = value;
                RaisePropertyChanged(notificationNameForKey(CSV_LIGHT_COLOR));
            }
        }

        /// <summary>
        /// Falls back to 0, not to the initial 6, so after LightColorCValue is set to null this
        /// returns 0.
        /// </summary>
        [JsonIgnore]
        public int LightColorCValueOrFallback => mLightColorCValue ?? 0;

        [JsonProperty]
        private int? mAfterglowPeriodCValue = 0;
        [JsonIgnore]
        public int? AfterglowPeriodCValue
        {
            get { return mAfterglowPeriodCValue; }
            set
            {
                mAfterglowPeriodCValue = value;
                RaisePropertyChanged(notificationNameForKey(CSV_AFTERGLOW_PERIOD));
            }
        }

        [JsonIgnore]
        public int AfterglowPeriodCValueOrFallback => mAfterglowPeriodCValue ?? 0;

        /// <summary>
        /// Initial value 2. Values arriving through JSON land here directly and never pass through
        /// the setter's GetCorrectedValue call.
        /// </summary>
        [JsonProperty]
        private int? mLightIntensity = 2;
        [JsonIgnore]
        public int? LightIntensity
        {
            get { return mLightIntensity; }
            set
            {
                // A null assignment is ignored: the stored value stays as it was and no
                // notification is raised, unlike the unbounded properties, which store null and
                // notify.
                if (value.HasValue)
                {
                    // The incoming value goes through GetCorrectedValue with MIN_VALUE 0 and
                    // MAX_LIGHT_INTENSITY 4 before it is stored and announced.
                    mLightIntensity = value.Value.GetCorrectedValue(MIN_VALUE, MAX_LIGHT_INTENSITY);
                    RaisePropertyChanged(notificationNameForKey(CSV_LIGHT_INTENSITY));
                }
            }
        }

        /// <summary>
        /// This returns 0 only when the field is null, which the setter never produces; only
        /// deserialized data can leave it null.
        /// </summary>
        [JsonIgnore]
        public int LightIntensityOrFallback => mLightIntensity ?? 0;

        [JsonProperty]
        private int? mOrientationLightModeCValue = 2;
        [JsonIgnore]
        public int? OrientationLightModeCValue
        {
            get { return mOrientationLightModeCValue; }
            set
            {
                mOrientationLightModeCValue = value;
                RaisePropertyChanged(notificationNameForKey(CSV_ORIENTATION_LIGHT_MODE));
            }
        }

        [JsonIgnore]
        public int OrientationLightModeCValueOrFallback => mOrientationLightModeCValue ?? 0;

        /// <summary>
        /// Backing field for LidLifterSensorRange, starting at 1.
        /// </summary>
        [JsonProperty]
        private int? mLidLifterSensotRange = 1;
        [JsonIgnore]
        public int? LidLifterSensorRange
        {
            get { return mLidLifterSensotRange; }
            set
            {
                if (value.HasValue)
                {
                    // Same bounded pattern as LightIntensity, with MAX_SENSOR_RANGE 4 as the upper
                    // bound.
                    mLidLifterSensotRange = value.Value.GetCorrectedValue(MIN_VALUE, MAX_SENSOR_RANGE);
                    RaisePropertyChanged(notificationNameForKey(CSV_SENSOR_RANGE));
                }
            }
        }

        [JsonIgnore]
        public int LidLifterSensorRangeOrFallback => mLidLifterSensotRange ?? 0;

        /// <summary>
        /// Defaults to true, yet LidOpensOrFallback reports false if this becomes null.
        /// </summary>
        [JsonProperty]
        private bool? mLidOpens = true;
        [JsonIgnore]
        public bool? LidOpens
        {
            get { return mLidOpens; }
            set
            {
                mLidOpens = value;
                RaisePropertyChanged(notificationNameForKey(CSV_LID_OPENS));
            }
        }

        [JsonIgnore]
        public bool LidOpensOrFallback => mLidOpens ?? false;

        [JsonProperty]
        private bool? mLidCloses = true;
        [JsonIgnore]
        public bool? LidCloses
        {
            get { return mLidCloses; }
            set
            {
                mLidCloses = value;
                RaisePropertyChanged(notificationNameForKey(CSV_LID_CLOSES));
            }
        }

        [JsonIgnore]
        public bool LidClosesOrFallback => mLidCloses ?? false;

        [JsonProperty]
        private bool? mOdorExhaustRunOnActive = false;
        [JsonIgnore]
        public bool? OdorExhaustRunOnActive
        {
            get { return mOdorExhaustRunOnActive; }
            set
            {
                mOdorExhaustRunOnActive = value;
                RaisePropertyChanged(notificationNameForKey(CSV_ODOR_EXHAUST));
            }
        }

        [JsonIgnore]
        public bool OdorExhaustRunOnActiveOrFallback => mOdorExhaustRunOnActive ?? false;

        /// <summary>
        /// Stored without bounds; any int, or null, is accepted and announced.
        /// </summary>
        [JsonProperty]
        private int? mAutoFlushMode = 0;
        [JsonIgnore]
        public int? AutoFlushMode
        {
            get { return mAutoFlushMode; }
            set
            {
                mAutoFlushMode = value;
                RaisePropertyChanged(notificationNameForKey(CSV_AUTOMATIC_FLUSHING));
            }
        }

        [JsonIgnore]
        public int AutoFlushModeOrFallback => mAutoFlushMode ?? 0;

        [JsonProperty]
        private int? mWaterType = 0;
        [JsonIgnore]
        public int? WaterType
        {
            get { return mWaterType; }
            set
            {
                if (value.HasValue)
                {
                    // Passed through GetCorrectedValue with MIN_VALUE 0 and MAX_WATER_TYPE 2; a
                    // null assignment is dropped as in LightIntensity.
                    mWaterType = value.Value.GetCorrectedValue(MIN_VALUE, MAX_WATER_TYPE);
                    RaisePropertyChanged(notificationNameForKey(CSV_WATER_TYPE));
                }
            }
        }

        [JsonIgnore]
        public int WaterTypeOrFallback => mWaterType ?? 0;

        [JsonProperty]
        private bool? mDemoModeActive = false;
        [JsonIgnore]
        public bool? DemoModeActive
        {
            get { return mDemoModeActive; }
            set
            {
                mDemoModeActive = value;
                RaisePropertyChanged(notificationNameForKey(CSV_DEMO_MODE));
            }
        }

        [JsonIgnore]
        public bool DemoModeActiveOrFallback => mDemoModeActive ?? false;

        [JsonProperty]
        private bool? mCareModeActive = false;
        [JsonIgnore]
        public bool? CareModeActive
        {
            get { return mCareModeActive; }
            set
            {
                mCareModeActive = value;
                RaisePropertyChanged(notificationNameForKey(CSV_CARE_MODE));
            }
        }

        [JsonIgnore]
        public bool CareModeActiveOrFallback => mCareModeActive ?? false;

        #region Helper

        /// <summary>
        /// Resolves the name handed to RaisePropertyChanged. Example: with NotificationKeys null or
        /// lacking CSV_WATER_TYPE, the result is "CSV_WATER_TYPE"; with a map entry for that key,
        /// the mapped string is returned instead.
        /// </summary>
        private string notificationNameForKey(string notificationKey)
        {
            var notification = notificationKey;

            // The null check is needed because NotificationKeys is not serialized and has no
            // initializer, so it stays null until a caller assigns it.
            if (NotificationKeys != null && NotificationKeys.ContainsKey(notificationKey))
            {
                notification = NotificationKeys[notification];
            }

            return notification;
        }

        #endregion

        /// <summary>
        /// Builds a one-line debug string from the public properties; a null nullable value prints
        /// as an empty segment.
        /// </summary>
        public override string ToString()
        {
            return $"[CommonSettingValues: NotificationKeys={NotificationKeys}, LightColor={LightColorCValue}, LightIntensity={LightIntensity}, OrientationLightMode={OrientationLightModeCValue}, LidLifterSensorRange={LidLifterSensorRange}, LidOpens={LidOpens}, LidCloses={LidCloses}, OdorExhaustRunOnActive={OdorExhaustRunOnActive}, AutoFlushActive={AutoFlushMode}, WaterType={WaterType}, DemoModeActive={DemoModeActive}]";
        }
    }
}
