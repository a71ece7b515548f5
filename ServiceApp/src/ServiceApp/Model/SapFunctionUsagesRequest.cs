/*
 * Carries a device serial, a function name and a total counter. Function cannot be set directly.
 * Callers assign a numeric code through FunctionIntValue, which maps it to a fixed counter name.
 */
using System;

namespace ServiceApp.Model
{
    public class SapFunctionUsagesRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("DeviceSerialNo")]
        public string DeviceSerialNo { get; set; }

        /// <summary>
        /// The private setter means the JSON carries whatever the last FunctionIntValue assignment
        /// produced, or null if none was made.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Function")]
        public string Function { get; private set; }

        [Newtonsoft.Json.JsonProperty("TotalCounter")]
        public int TotalCounter { get; set; }

        /// <summary>
        /// This property has no getter, so the serializer has nothing to read and only the mapped
        /// Function string reaches the JSON.
        /// </summary>
        public int FunctionIntValue
        {
            set
            {
                Function = getFunctionString(value);
            }
        }
        /// <summary>
        /// Maps codes 0 through 25 to fixed names. For example, 16 yields EVL_COUNTER_DESCALING,
        /// while 26 or -1 yields UNKNOWN, which is stored and sent rather than rejected. A new code
        /// needs its own case here.
        /// </summary>
        private string getFunctionString(int value)
        {
            switch (value)
            {
                case 0:
                    return "EVL_COUNTER_UPTIME_TOTAL";
                case 1:
                    return "EVL_COUNTER_UPTIME_RUN";
                case 2:
                    return "EVL_COUNTER_UPTIME_STANDBY";
                case 3:
                    return "EVL_COUNTER_ANAL_SHOWER_TOTAL";
                case 4:
                    return "EVL_COUNTER_ANAL_SHOWER_CP";
                case 5:
                    return "EVL_COUNTER_ANAL_SHOWER_RC";
                case 6:
                    return "EVL_COUNTER_LADY_SHOWER_TOTAL";
                case 7:
                    return "EVL_COUNTER_LADY_SHOWER_CP";
                case 8:
                    return "EVL_COUNTER_LADY_SHOWER_RC";
                case 9:
                    return "EVL_COUNTER_INSTANT_HEATER_ONLY";
                case 10:
                    return "EVL_COUNTER_OSCILLATION_ANAL";
                case 11:
                    return "EVL_COUNTER_OSCILLATION_LADY";
                case 12:
                    return "EVL_COUNTER_DRYER";
                case 13:
                    return "EVL_COUNTER_ODOUR_EXTRACTION";
                case 14:
                    return "EVL_COUNTER_WC_SEAT_HEATING";
                case 15:
                    return "EVL_COUNTER_LID_LIFTER";
                case 16:
                    return "EVL_COUNTER_DESCALING";
                case 17:
                    return "EVL_COUNTER_CLEANING";
                case 18:
                    return "EVL_COUNTER_USERS";
                case 19:
                    return "EVL_COUNTER_SYSTEM_FLUSH";
                case 20:
                    return "EVL_COUNTER_PROFILE_1";
                case 21:
                    return "EVL_COUNTER_PROFILE_2";
                case 22:
                    return "EVL_COUNTER_PROFILE_3";
                case 23:
                    return "EVL_COUNTER_PROFILE_4";
                case 24:
                    return "EVL_COUNTER_ANAL_SHOWER_APP";
                case 25:
                    return "EVL_COUNTER_LADY_SHOWER_APP";
                default:
                    return "UNKNOWN";
            }
        }
        public SapFunctionUsagesRequest(DateTime readoutTime) : base(readoutTime)
        {
        }
    }
}
