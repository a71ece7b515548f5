/*
 * Carries one counter for a device's function, sub-function and attribute, together with the base
 * class's request timestamp. Counter is a long here, unlike the int counters of the other usage
 * payloads.
 */
using System;

namespace ServiceApp.Model
{
    public class SapFunctionUsageDetailsRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("DeviceSerialNo")]
        public string DeviceSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("Function")]
        public string Function { get; set; }

        [Newtonsoft.Json.JsonProperty("SubFunction")]
        public string SubFunction { get; set; }

        [Newtonsoft.Json.JsonProperty("Attribute")]
        public string Attribute { get;  set; }

        [Newtonsoft.Json.JsonProperty("Counter")]
        public long Counter { get; set; }

        public SapFunctionUsageDetailsRequest(DateTime readoutTime) : base(readoutTime)
        {
        }
    }
}
