/*
 * Maps a device type to its translation name key and to an image file name.
 */
using BTLibAbstractions;

namespace ServiceApp.Extensions
{
    public static class DeviceTypeExtension
    {
        /// <summary>
        /// Types not listed get an empty key; each type equals at most one of the values checked,
        /// so only one assignment can apply.
        /// </summary>
        public static string GetNameKey(this DeviceType deviceType)
        {
            string res = "";

            if (deviceType == DeviceType.Mera_Comfort)
                res = "device_lannono_comfort";
            if (deviceType == DeviceType.Mera_Classic)
                res = "device_lannono_classic";
            if (deviceType == DeviceType.Tuma_Comfort)
                res = "device_ac_tuma_comfort";
            if (deviceType == DeviceType.Tuma_Classic)
                res = "device_ac_tuma_classic";
            if (deviceType == DeviceType.Mera_FS)
                res = "device_lannono_floorstanding";
            if (deviceType == DeviceType.Sela_Comfort)
                res = "device_ac_sela_comfort";

            return res;
        }

        /// <summary>
        /// Types not listed, such as Mera_Comfort and Mera_Classic, keep lannono_img.png;
        /// Tuma_Classic and Tuma_Comfort share tuma.png.
        /// </summary>
        public static string GetImageName(this DeviceType deviceType)
        {
            string imageName = "lannono_img.png";
            if (deviceType == DeviceType.Tuma_Classic || deviceType == DeviceType.Tuma_Comfort)
                imageName = "tuma.png";
            else if (deviceType == DeviceType.Mera_FS)
                imageName = "cymenex_merafloor.png";
            else if (deviceType == DeviceType.Sela_Comfort)
                imageName = "cymenex_sela.png";
            return imageName;
        }
    }
}
