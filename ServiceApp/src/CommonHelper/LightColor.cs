/*
 * Represents one selectable light-color option. NameLoca and CValue come from JSON. Name
 * translates NameLoca, or gives "???" without a translator. IsSelected compares CValue with
 * SelectedColorIntValue, which the owner sets. COLOR_NAME_LOCA and AvailableColors list the same
 * seven colors in the same order.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CommonHelper
{
    public class LightColor : ISelectableItem
    {
        [JsonIgnore]
        public ITranslate LocaService;

        [JsonProperty]
        public string NameLoca { get; set; }
        [JsonProperty]
        public int CValue { get; set; }
        [JsonIgnore]
        public int SelectedColorIntValue { get; set; }

        [JsonIgnore]
        public static List<string> COLOR_NAME_LOCA = new List<string> { "light_color_blue", "light_color_cyan", "light_color_magenta", "light_color_orange", "light_color_yellow", "light_color_white_warm", "light_color_white_cold" };
        [JsonIgnore]
        private int INVALID_LIGHT_COLOR_VALUE = -1;

        public LightColor()
        {
            // Starting at -1 keeps an item with the default CValue of 0 from counting as selected
            // until the owner assigns the current color.
            SelectedColorIntValue = INVALID_LIGHT_COLOR_VALUE;
        }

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

                return unhandledStrName;
            }
        }

        [JsonIgnore]
        public bool IsSelected
        {
            get
            {
                return SelectedColorIntValue == CValue;
            }
        }

        /// <summary>
        /// Reads Name, so the output shows "???" when no translator is attached.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[LightColor: NameLoca={0}, CValue={1}, Name={2}, IsSelected={3}]", NameLoca, CValue, Name, IsSelected);
        }

        /// <summary>
        /// Numbered from 0 in COLOR_NAME_LOCA order, so (int)Orange is 3 and list index 3 is
        /// "light_color_orange".
        /// </summary>
        public enum AvailableColors
        {
            Blue = 0,
            Cyan,
            Magenta,
            Orange,
            Yellow,
            WarmWhite,
            ColdWhite
        }
    }
}
