/*
 * Carries a device's serial, type, article number and two dates as a JSON payload, and the base
 * class adds the request timestamp. ArticleNo is sent under the key MaterialNo.
 */
using System;

namespace ServiceApp.Model
{
    public class SapCreateDeviceRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("DeviceSerialNo")]
        public string DeviceSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Type")]
        public string Type { get; set; }

        [Newtonsoft.Json.JsonProperty("MaterialNo")]
        public string ArticleNo { get; set; }

        [Newtonsoft.Json.JsonProperty("ProductionDate")]
        public string ProductionDate { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallationDate")]
        public string InstallationDate { get; set; }

        /// <summary>
        /// Write-only and ignored by JSON, so only the string form is sent. For example, 1970-01-02
        /// 00:00 is stored as /Date(86400000)/.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime ProductionDateTime
        {
            set
            {
                this.ProductionDate = this.getSapDateString(value);
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public DateTime InstallationDateTime
        {
            set
            {
                this.InstallationDate = this.getSapDateString(value);
            }
        }

        public SapCreateDeviceRequest(DateTime readoutTime) : base(readoutTime)
        {
        }
    }
}
