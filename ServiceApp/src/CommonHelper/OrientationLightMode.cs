/*
 * A selectable orientation-light mode read from JSON, holding a translation key and an integer
 * CValue. Its display name comes from a translator that is assigned after deserialization, and it
 * counts as selected when CValue equals the selected value set from outside.
 */
using Newtonsoft.Json;
using ServiceApp.Helper.Loca;

namespace CommonHelper
{
    public class OrientationLightMode : ISelectableItem
    {
        [JsonIgnore] public ITranslate LocaService;
        [JsonProperty] public string NameLoca { get; set; }
        [JsonProperty] public int CValue { get; set; }
        [JsonIgnore] public int SelectedOrientationLightModeIntValue { get; set; }
        /// <summary>
        /// Because the constructor starts the selected value at -1, IsSelected is false until a
        /// real value is assigned, unless CValue itself is -1.
        /// </summary>
        [JsonIgnore] private int INVALID_VALUE = -1;

        [JsonIgnore] public string Name
        {
            get
            {
                // Returns "???" while LocaService is null, which is the case straight after
                // deserialization because that field is excluded from the JSON.
                string res = "???";
                if (LocaService != null)
                {
                    res = LocaService.getTranslationForKey(NameLoca);
                }
                return res;
            }
        }

        public enum AvailableOLModes : int
        {
            Off = 0,
            On = 1,
            MovementOrAuto = 2
        }

        [JsonIgnore] public bool IsSelected { get { return (SelectedOrientationLightModeIntValue == CValue); } }

        public OrientationLightMode()
        {
            SelectedOrientationLightModeIntValue = INVALID_VALUE;
        }

        public override string ToString()
        {
            return string.Format("[OrientationLightMode: NameLoca={0}, CValue={1}, Name={2}, IsSelected={3}]", NameLoca, CValue, Name, IsSelected);
        }
    }
}
