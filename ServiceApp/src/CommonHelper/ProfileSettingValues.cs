/*
 * Holds one profile's comfort settings as nullable values with JSON persistence and change
 * notification. Json.NET reads and writes the private m* fields directly, while the public
 * properties are marked JsonIgnore, so loading from JSON bypasses the setters: loaded values are
 * neither clamped nor announced. Integer setters ignore null, clamp the value into 0..max through
 * SettingsUtil.GetCorrectedValue and then raise a change notification. Boolean setters store any
 * value, including null. Each notification name comes from notificationNameForKey, which lets
 * NotificationKeys rename the PSV_* keys, and the *OrFallback getters give non-null values to
 * callers that cannot handle null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonHelper
{
    public class ProfileSettingValues : ObservableObject
    {
        /// <summary>
        /// Initial field values for a new instance; values read from JSON replace them. The
        /// OrFallback getters fall back to 0 or false, not to these defaults.
        /// </summary>
        private const int DEFAULT_SHOWER_POSITION = 2;
        private const int DEFAULT_SHOWER_PRESSURE = 2;
        private const int DEFAULT_WATER_TEMPERATURE = 3;
        private const int DEFAULT_LADY_SHOWER_POSITION = 3;
        private const int DEFAULT_LADY_SHOWER_PRESSURE = 0;
        private const bool DEFAULT_DRYER_STATE = true;
        private const bool DEFAULT_OSCILATION_STATE = true;
        private const bool DEFAULT_ODOUR_EXTRACTION_STATE = true;
        private const int DEFAULT_DRYER_STRENGTH = 4;
        private const int DEFAULT_DRYER_TEMPERATURE = 5;
        private const int DEFAULT_WC_HEAT_LEVEL = 5;
        private const bool DEFAULT_SYSTEM_FLUSH_STATE = true;
        /// <summary>
        /// Default change-notification names, one per setting; NotificationKeys can map each of
        /// them to another name.
        /// </summary>
        public const string PSV_ANAL_SHOWER_POSITION = "PSV_ANAL_SHOWER_POSITION";
        public const string PSV_ANAL_SHOWER_PRESSURE = "PSV_ANAL_SHOWER_PRESSURE";
        public const string PSV_WATER_TEMPERATURE = "PSV_WATER_TEMPERATURE";
        public const string PSV_LADY_SHOWER_POSITION = "PSV_LADY_SHOWER_POSITION";
        public const string PSV_LADY_SHOWER_PRESSURE = "PSV_LADY_SHOWER_PRESSURE";
        public const string PSV_DRYER_STATE = "PSV_DRYER_STATE";
        public const string PSV_OSCILATION_STATE = "PSV_OSCILATION_STATE";
        public const string PSV_ODOUR_EXTRACTION_STATE = "PSV_ODOUR_EXTRACTION_STATE";
        public const string PSV_DRYER_STRENGTH = "PSV_DRYER_STRENGTH";
        public const string PSV_DRYER_TEMPERATURE_LEVEL = "PSV_DRYER_TEMPERATURE_LEVEL";
        public const string PSV_WC_SEAT_HEAT_LEVEL = "PSV_WC_SEAT_HEAT_LEVEL";
        public const string PSV_SYSTEM_FLUSH_STATE = "PSV_SYSTEM_FLUSH_STATE";

        /// <summary>
        /// Lower clamp bound shared by all integer setters; every range starts at 0 and includes
        /// its maximum, e.g. positions 0..4 and temperatures 0..5.
        /// </summary>
        private const int MIN_LEVEL = 0;

        private const int MAX_TEMPERATURE = 5;
        private const int MAX_STRENGTH = 4;
        private const int MAX_PRESSURE = 4;
        /// <summary>
        /// Lower pressure ceiling applied to the anal shower only when the current device reports
        /// IsWhirlsprayTesterV1.
        /// </summary>
        private const int WHIRLSPRAY_MAX_PRESSURE = 2;
        private const int MAX_POSITION = 4;

        /// <summary>
        /// Json.NET serializes these fields even though they are private. A null in stored JSON
        /// replaces the default here, and the integer setters can never reset a field to null.
        /// </summary>
        [JsonProperty] private int? mAnalShowerPosition = DEFAULT_SHOWER_POSITION;
        [JsonProperty] private int? mAnalShowerPressure = DEFAULT_SHOWER_PRESSURE;
        [JsonProperty] private int? mWaterTemperature = DEFAULT_WATER_TEMPERATURE;
        [JsonProperty] private int? mLadyShowerPosition = DEFAULT_LADY_SHOWER_POSITION;
        [JsonProperty] private int? mLadyShowerPressure = DEFAULT_LADY_SHOWER_PRESSURE;
        [JsonProperty] private bool? mDryerState = DEFAULT_DRYER_STATE;
        [JsonProperty] private bool? mIsOscilationActive = DEFAULT_OSCILATION_STATE;
        [JsonProperty] private bool? mIsOdourExtractionActive = DEFAULT_ODOUR_EXTRACTION_STATE;
        [JsonProperty] private int? mDryerStrength = DEFAULT_DRYER_STRENGTH;
        [JsonProperty] private int? mDryerTemperatureLevel = DEFAULT_DRYER_TEMPERATURE;
        [JsonProperty] private int? mWcSeatHeatLevel = DEFAULT_WC_HEAT_LEVEL;
        [JsonProperty] private bool? mIsSystemFlushActive = DEFAULT_SYSTEM_FLUSH_STATE;

        /// <summary>
        /// Optional map from PSV_* key to the property-change name to raise; when it is null or has
        /// no entry, the key itself is used.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string,string> NotificationKeys { get; set; }

        [JsonIgnore]
        public int? AnalShowerPosition
        {
            get { return mAnalShowerPosition; }
            set
            {
                // A null assignment is ignored entirely: the old value stays and no notification
                // is raised.
                if (value != null)
                {
                    // Out-of-range values are clamped rather than rejected, e.g. 7 becomes 4 and
                    // -2 becomes 0.
                    mAnalShowerPosition = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, MAX_POSITION);
                    // Called after every non-null assignment, even when the clamped value equals
                    // the old one.
                    RaisePropertyChanged(notificationNameForKey(PSV_ANAL_SHOWER_POSITION));
                }
            }
        }

        [JsonIgnore]
        public int AnalShowerPositionOrFallback
        {
            get
            {
                // Falls back to 0, not to DEFAULT_SHOWER_POSITION, when the field is null.
                return mAnalShowerPosition ?? 0;
            }
        }

        [JsonIgnore]
        public int? AnalShowerPressure
        {
            get { return mAnalShowerPressure; }
            set
            {
                if (value != null)
                {
                    // The ceiling is read from the current device at assignment time, so 3 becomes
                    // 2 on a Whirlspray tester V1 and stays 3 elsewhere. A value stored earlier is
                    // not clamped again if the device changes.
                    int maxPressure = (ServiceApp.Model.AcDevice.Current.IsWhirlsprayTesterV1 ? WHIRLSPRAY_MAX_PRESSURE : MAX_PRESSURE);
                    mAnalShowerPressure = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, maxPressure);
                    RaisePropertyChanged(notificationNameForKey(PSV_ANAL_SHOWER_PRESSURE));
                }
            }
        }

        [JsonIgnore]
        public int AnalShowerPressureOrFallback
        {
            get
            {
                return mAnalShowerPressure ?? 0;
            }
        }

        [JsonIgnore]
        public int? WaterTemperature
        {
            get { return mWaterTemperature; }
            set
            {
                if (value != null)
                {
                    mWaterTemperature = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, MAX_TEMPERATURE);
                    RaisePropertyChanged(notificationNameForKey(PSV_WATER_TEMPERATURE));
                }
            }
        }

        [JsonIgnore]
        public int WaterTemperatureOrFallback
        {
            get
            {
                // A null temperature reads as 0 here, although a new instance starts at 3.
                return mWaterTemperature ?? 0;
            }
        }

        [JsonIgnore]
        public int? LadyShowerPosition
        {
            get { return mLadyShowerPosition; }
            set
            {
                if (value != null)
                {
                    mLadyShowerPosition = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, MAX_POSITION);
                    RaisePropertyChanged(notificationNameForKey(PSV_LADY_SHOWER_POSITION));
                }
            }
        }

        [JsonIgnore]
        public int LadyShowerPositionOrFallback
        {
            get
            {
                return mLadyShowerPosition ?? 0;
            }
        }

        [JsonIgnore]
        public int? LadyShowerPressure
        {
            get { return mLadyShowerPressure; }
            set
            {
                if (value != null)
                {
                    // Uses MAX_PRESSURE whatever the device type, so 4 is kept here even where the
                    // anal shower pressure tops out at 2.
                    mLadyShowerPressure = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, MAX_PRESSURE);
                    RaisePropertyChanged(notificationNameForKey(PSV_LADY_SHOWER_PRESSURE));
                }
            }
        }

        [JsonIgnore]
        public int LadyShowerPressureOrFallback
        {
            get
            {
                return mLadyShowerPressure ?? 0;
            }
        }

        [JsonIgnore]
        public bool? DryerState
        {
            get { return mDryerState; }
            set
            {
                // Boolean setters accept null as a value and raise the notification on every
                // assignment.
                mDryerState = value;
                RaisePropertyChanged(notificationNameForKey(PSV_DRYER_STATE));
            }
        }

        [JsonIgnore]
        public bool DryerStateOrFallback
        {
            get
            {
                // Null reads as false here, although the field starts as true.
                return mDryerState ?? false;
            }
        }

        [JsonIgnore]
        public bool? IsOscillationActive
        {
            get { return mIsOscilationActive; }
            set
            {
                mIsOscilationActive = value;
                RaisePropertyChanged(notificationNameForKey(PSV_OSCILATION_STATE));
            }
        }

        [JsonIgnore]
        public bool IsOscillationActiveOrFallback
        {
            get
            {
                return mIsOscilationActive ?? false;
            }
        }

        [JsonIgnore]
        public bool? IsOdourExtractionActive
        {
            get { return mIsOdourExtractionActive; }
            set
            {
                mIsOdourExtractionActive = value;
                RaisePropertyChanged(notificationNameForKey(PSV_ODOUR_EXTRACTION_STATE));
            }
        }

        [JsonIgnore]
        public bool IsOdourExtractionActiveOrFallback
        {
            get
            {
                return mIsOdourExtractionActive ?? false;
            }
        }

        [JsonIgnore]
        public int? DryerStrength
        {
            get { return mDryerStrength; }
            set
            {
                if (value != null)
                {
                    // Strength has its own ceiling of 4, so 5 is clamped to 4.
                    mDryerStrength = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, MAX_STRENGTH);
                    RaisePropertyChanged(notificationNameForKey(PSV_DRYER_STRENGTH));
                }
            }
        }

        /// <summary>
        /// Unlike most OrFallback properties this one has no JsonIgnore, so Json.NET writes it to
        /// JSON as an extra value; with no setter, it is skipped when reading.
        /// </summary>
        public int DryerStrengthOrFallback
        {
            get
            {
                return mDryerStrength ?? 0;
            }
        }

        [JsonIgnore]
        public int? DryerTemperatureLevel
        {
            get { return mDryerTemperatureLevel; }
            set
            {
                if (value != null)
                {
                    mDryerTemperatureLevel = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, MAX_TEMPERATURE);
                    RaisePropertyChanged(notificationNameForKey(PSV_DRYER_TEMPERATURE_LEVEL));
                }
            }
        }

        /// <summary>
        /// Also has no JsonIgnore, so it is written to JSON next to mDryerTemperatureLevel in the
        /// same way.
        /// </summary>
        public int DryerTemperatureLevelOrFallback
        {
            get
            {
                return mDryerTemperatureLevel ?? 0;
            }
        }

        [JsonIgnore]
        public int? WcSeatHeatLevel
        {
            get { return mWcSeatHeatLevel; }
            set
            {
                if (value != null)
                {
                    // Seat heat shares MAX_TEMPERATURE with water and dryer temperature, so all
                    // three range over 0..5.
                    mWcSeatHeatLevel = SettingsUtil.GetCorrectedValue((int)value, MIN_LEVEL, MAX_TEMPERATURE);
                    RaisePropertyChanged(notificationNameForKey(PSV_WC_SEAT_HEAT_LEVEL));
                }
            }
        }

        [JsonIgnore]
        public int WcSeatHeatLevelOrFallback
        {
            get
            {
                return mWcSeatHeatLevel ?? 0;
            }
        }

        [JsonIgnore]
        public bool? IsSystemFlushActive
        {
            get { return mIsSystemFlushActive; }
            set
            {
                // Like the other boolean setters, a null here is stored, and
                // IsSystemFlushActiveOrFallback then reads it as false.
                mIsSystemFlushActive = value;
                RaisePropertyChanged(notificationNameForKey(PSV_SYSTEM_FLUSH_STATE));
            }
        }

        [JsonIgnore]
        public bool IsSystemFlushActiveOrFallback
        {
            get
            {
                return mIsSystemFlushActive ?? false;
            }
        }

        /// <summary>
        /// Example: with NotificationKeys {"PSV_DRYER_STATE": "DryerState"}, PSV_DRYER_STATE raises
        /// "DryerState"; with no dictionary or no matching entry, the PSV_* key itself is raised.
        /// </summary>
        private string notificationNameForKey(string notificationKey)
        {
            string notificationName = notificationKey;
            if (NotificationKeys != null)
                if (NotificationKeys.ContainsKey(notificationKey))
                    notificationName = NotificationKeys[notificationName];
            return notificationName;
        }
    }
}
