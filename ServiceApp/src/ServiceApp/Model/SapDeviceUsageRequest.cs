/*
 * Carries a device serial, a function name, a numeric ID and an int counter, serialized under
 * matching JSON keys together with the base class's request timestamp.
 */
using System;

namespace ServiceApp.Model
{
    public class SapDeviceUsageRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("DeviceSerialNo")]
        public string DeviceSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Function")]
        public string Function { get; set; }

        [Newtonsoft.Json.JsonProperty("ID")]
        public int ID { get; set; }

        [Newtonsoft.Json.JsonProperty("Counter")]
        public int Counter { get; set; }

        public SapDeviceUsageRequest(DateTime readoutTime) : base(readoutTime)
        {
        }
    }
}
