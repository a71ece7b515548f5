/*
 * Represents one selectable afterglow-period option. Its JSON-serialized CValue indexes
 * AFTERGLOW_PERIODS to get a minute count, and Name pairs that count with a translated unit word.
 * IsSelected compares CValue with a selected value that the owning screen assigns.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CommonHelper
{
    public class AfterglowPeriod : ISelectableItem
    {
        /// <summary>
        /// Maps option index to minutes, so CValue 3 gives 30. A CValue outside 0 to 4 makes Name
        /// throw KeyNotFoundException once LocaService is set.
        /// </summary>
        [JsonIgnore]
        public static Dictionary<int, int> AFTERGLOW_PERIODS = new Dictionary<int, int>
        {
            {0,5 },
            {1,10 },
            {2,20 },
            {3,30 },
            {4,60 }
        };

        [JsonIgnore]
        public ITranslate LocaService;


        [JsonProperty]
        public int CValue { get; set; }

        [JsonIgnore]
        private int INVALID_AFTERGLOW_PERIOD = -1;
        [JsonIgnore]
        public int SelectedAfterglowPeriodIntValue { get; set; }

        public AfterglowPeriod()
        {
            // Starting at -1 keeps a fresh item with the default CValue of 0 from reporting itself
            // as selected until the owner assigns the current value.
            SelectedAfterglowPeriodIntValue = INVALID_AFTERGLOW_PERIOD;
        }

        [JsonIgnore]
        public string Name
        {
            get
            {
                string unhandledStrName = "???";

                if (LocaService != null)
                {
                    return string.Format("{0} {1}", AFTERGLOW_PERIODS[CValue], LocaService.getTranslationForKey("text_minutes"));
                }

                // Without a translator attached, the name falls back to "???".
                return unhandledStrName;
            }
        }

        [JsonIgnore]
        public bool IsSelected
        {
            get
            {
                return SelectedAfterglowPeriodIntValue == CValue;
            }
        }
    }
}
