/*
 * Carries a device serial, function name, ID and timestamp. SetTimestamp is the helper that turns
 * a Unix time into the expected date string.
 */
using System;

namespace ServiceApp.Model
{
    public class SapDeviceHistoryRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("DeviceSerialNo")]
        public string DeviceSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Function")]
        public string Function { get; set; }

        [Newtonsoft.Json.JsonProperty("ID")]
        public int ID { get; set; }

        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public string Timestamp { get; set; }

        public SapDeviceHistoryRequest(DateTime readoutTime) : base(readoutTime)
        {
        }

        /// <summary>
        /// Takes Unix seconds and multiplies them by 1000 because the date string holds
        /// milliseconds. For example, 60 becomes /Date(60000)/.
        /// </summary>
        public void SetTimestamp(long unixTimestampSeconds)
        {
            Timestamp = getSapDateString(unixTimestampSeconds * 1000);
        }
    }
}
