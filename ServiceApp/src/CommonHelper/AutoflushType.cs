/*
 * Represents one selectable auto-flush option. NameLoca is the translation key, and NAME_LOCA
 * lists three such keys for off, on and auto. CValue is the option value, and IsSelected compares
 * it with SelectedAutoflushTypeIntValue, which the owner sets.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CommonHelper
{
    public class AutoflushType : ISelectableItem
    {
        [JsonIgnore]
        public static int INVALID_AUTOFLUSH_TYPE = -1;

        [JsonIgnore]
        public static List<string> NAME_LOCA = new List<string> { "settings_auto_flush_off", "settings_auto_flush_on", "settings_auto_flush_auto" };
        public AutoflushType()
        {
            // CValue starts at -1 while the selected value starts at 0, so an item that never got
            // a deserialized value is not shown as selected.
            CValue = INVALID_AUTOFLUSH_TYPE;
        }

        [JsonIgnore]
        public ITranslate LocaService;

        [JsonProperty]
        public string NameLoca { get; set; }
        [JsonProperty]
        public int CValue { get; set; }

        [JsonIgnore]
        public int SelectedAutoflushTypeIntValue { get; set; }

        [JsonIgnore]
        public string Name
        {
            get
            {
                string unhandledStrName = "???";

                if (LocaService != null)
                {
                    return LocaService.getTranslationForKey(NameLoca);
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
                return CValue == SelectedAutoflushTypeIntValue;
            }
        }

    }
}
