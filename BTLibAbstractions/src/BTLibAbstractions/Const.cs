using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// Node addresses, invalid markers and the ids of the parameters and statistics the app reads
    /// from a device, with the names they are uploaded under.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// Marks "no value" / "no operation running" in int fields. Both names are compared with
        /// each other, so they must stay equal.
        /// </summary>
        public const int INVALID_INT_VALUE = -1;
        public const int INVALID_VALUE = INVALID_INT_VALUE;

        /// <summary>
        /// The main unit (node 1). Device wide requests (device info, node list, settings,
        /// statistics) go to it.
        /// </summary>
        public const int ACMERANODE_ADDRESS = 1;

        /// <summary>
        /// Pause in milliseconds before and after a mode change, which some devices need.
        /// </summary>
        public const int SEND_CMD_TIMEOUT = 500;

        #region parameter sets

        /// <summary>
        /// System parameter keys, in the order of SystemParameters: user sitting, anal shower,
        /// lady shower, dryer, descaling state, descaling duration, error code, orientation light,
        /// draining.
        /// </summary>
        public static readonly int[] ALL_SYS_PARAMS = { 0, 1, 2, 3, 4, 5, 6, 7, 8 };

        /// <summary>
        /// Generic parameter keys (see BTAbstractions.GenericParameters): 0 to 6 descaling, 7 to 10
        /// filter change, 11 to 15 local time and the two daily light blocks.
        /// </summary>
        public static readonly int[] DeviceMaintenanceGenericParams = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
        public static readonly int[] FilterChangeGenericParams = { 7, 8, 9, 10 };
        public static readonly int[] TIME_BLOCKS_SET = { 11, 12, 13, 14, 15 };

        #endregion

        #region statistics

        /// <summary>
        /// Function ids whose usage counters are read (anal shower, lady shower, dryer, descaling,
        /// orientation light, odour extraction).
        /// </summary>
        public static readonly int[] ALL_EVL_STATISTIC_COUNTER_IDS = { 0, 1, 2, 3, 4, 5 };

        /// <summary>
        /// Histograms count how often each level (1 to 5) of a setting was used. The id names the
        /// function and the setting; the attribute of a counter is the prefix and its level.
        /// </summary>
        public static readonly int[] ALL_EVL_HISTOGRAM_COUNTER_IDS = { 0, 1, 2, 3, 4, 5 };
        public const string HISTO_ATTRIBUTE_PREFIX = "Level";

        public static readonly IDictionary<int, string> HISTOGRAM_FUNCTION_NAMES = new Dictionary<int, string>
        {
            { 0, "AnalShower" },
            { 1, "AnalShower" },
            { 2, "AnalShower" },
            { 3, "LadyShower" },
            { 4, "LadyShower" },
            { 5, "Dryer" }
        };

        public static readonly IDictionary<int, string> HISTOGRAM_SUBFUNCTION_NAMES = new Dictionary<int, string>
        {
            { 0, "Temperature" },
            { 1, "Pressure" },
            { 2, "Position" },
            { 3, "Pressure" },
            { 4, "Position" },
            { 5, "Temperature" }
        };

        /// <summary>
        /// Function timers: the running times of each use of a function.
        /// </summary>
        public static readonly int[] ALL_FUNCTION_TIMER_IDS = { 0, 1, 2 };

        public static readonly IDictionary<int, string> FUNCTION_TIMER_NAMES = new Dictionary<int, string>
        {
            { 0, "AnalShower" },
            { 1, "LadyShower" },
            { 2, "Dryer" }
        };

        /// <summary>
        /// Function timestamps: 0 holds the executed descalings, 1 the descaling prompts.
        /// </summary>
        public static readonly int[] FUNCTION_TIMESTAMP_IDS = { 0, 1 };

        public static readonly IDictionary<int, string> FUNCTION_TIMESTAMP_NAMES = new Dictionary<int, string>
        {
            { 0, "Descaling" },
            { 1, "DescalingPrompt" }
        };

        #endregion
    }
}
