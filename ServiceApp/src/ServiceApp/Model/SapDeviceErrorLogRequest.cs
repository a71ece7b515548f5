/*
 * Carries a device serial, an error ID and a timestamp. Timestamp has a private setter, so it can
 * only be filled through the write-only TimestampDateTime, which stores the date in the
 * /Date(milliseconds)/ form.
 */
using System;

namespace ServiceApp.Model
{
    public class SapDeviceErrorLogRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("DeviceSerialNo")]
        public string DeviceSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public string Timestamp { get; private set; }

        [Newtonsoft.Json.JsonProperty("ErrorID")]
        public string ErrorID { get; set; }


        [Newtonsoft.Json.JsonIgnore]
        public DateTime TimestampDateTime
        {
            set
            {
                this.Timestamp = getSapDateString(value);
            }
        }

        public SapDeviceErrorLogRequest(DateTime readoutTime) : base(readoutTime)
        {
        }
    }
}
