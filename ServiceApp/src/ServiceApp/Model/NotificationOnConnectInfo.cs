/*
 * Describes a notice bound to a serial-number range, read from JSON under snake-case keys, and
 * tests whether a serial falls inside that range.
 */
using Newtonsoft.Json;
using ServiceApp.Helper.Loca;
using System;
using System.Text.RegularExpressions;

namespace ServiceApp.Model
{
    public class NotificationOnConnectInfo
    {
        [JsonProperty("serial_major_min")]
        public int SerialMajorMin;

        [JsonProperty("serial_major_max")]
        public int SerialMajorMax;

        [JsonProperty("serial_minor_min")]
        public int SerialMinorMin;

        [JsonProperty("serial_minor_max")]
        public int SerialMinorMax;

        [JsonProperty("title_key")]
        public string TitleKey;

        [JsonProperty("text_key")]
        public string TextKey;

        /// <summary>
        /// The serial must contain exactly two runs of digits. The first is the major number and
        /// the second the minor, and each is checked against inclusive bounds. A null serial throws
        /// from Matches.
        /// </summary>
        public bool IsValidForSerial(string serial)
        {
            Regex rg = new Regex(@"([0-9]+)");
            var matches = rg.Matches(serial);
            if (matches.Count != 2)
            {
                return false;
            }

            // If a digit run is too large for int, Convert throws, and that value keeps -1 while a
            // value parsed earlier is kept. For example, "12-345" gives major 12 and minor 345,
            // while "1.2.3" fails because it has three runs.
            int major = -1, minor = -1;
            try
            {
                major = Convert.ToInt32(matches[0].Value);
                minor = Convert.ToInt32(matches[1].Value);
            }
            catch
            {
            }
            return major >= SerialMajorMin && major <= SerialMajorMax && minor >= SerialMinorMin && minor <= SerialMinorMax;
        }
    }
}
