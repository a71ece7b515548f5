/*
 * Carries a unit's serial and its device's serial, a bus ID, version strings and two dates as a
 * JSON payload, and the base class adds the request timestamp. Several properties are sent under
 * other keys: HardwareRS as HW_RS, FirmwareRS as FW_RS and FirmwareTS as FW_TS.
 */
using System;

namespace ServiceApp.Model
{
    public class SapCreateUnitRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("DeviceSerialNo")]
        public string DeviceSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("UnitSerialNo")]
        public string UnitSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("ProductionDate")]
        public string ProductionDate { get; set; }

        [Newtonsoft.Json.JsonProperty("InstallationDate")]
        public string InstallationDate { get; set; }

        [Newtonsoft.Json.JsonProperty("BusID")]
        public string BusID { get; set; }

        [Newtonsoft.Json.JsonProperty("HW_RS")]
        public string HardwareRS { get; set; }

        [Newtonsoft.Json.JsonProperty("FW_RS")]
        public string FirmwareRS { get; set; }

        [Newtonsoft.Json.JsonProperty("FW_TS")]
        public string FirmwareTS { get; set; }


        /// <summary>
        /// Write-only and ignored by JSON. Assigning it fills ProductionDate with the
        /// /Date(milliseconds)/ string, which is the only form that gets sent.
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

        public SapCreateUnitRequest(DateTime readoutTime) : base(readoutTime)
        {
        }
    }
}
