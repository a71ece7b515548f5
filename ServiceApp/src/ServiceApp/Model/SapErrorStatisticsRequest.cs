/*
 * Carries per-error counters for one unit: an error ID, a bus ID and three int counters, sent with
 * the base class's request timestamp. The keys are set explicitly, so renaming a property here
 * leaves the JSON unchanged.
 */
using System;

namespace ServiceApp.Model
{
    public class SapErrorStatisticsRequest : SapRequest
    {
        [Newtonsoft.Json.JsonProperty("UnitSerialNo")]
        public string UnitSerialNo { get; set; }

        [Newtonsoft.Json.JsonProperty("ErrorID")]
        public string ErrorID { get; set; }

        [Newtonsoft.Json.JsonProperty("BusID")]
        public string BusID { get; set; }

        [Newtonsoft.Json.JsonProperty("Counter")]
        public int Counter { get; set; }

        [Newtonsoft.Json.JsonProperty("CounterReset")]
        public int CounterReset { get; set; }

        [Newtonsoft.Json.JsonProperty("CounterVerlern")]
        public int CounterVerlern { get; set; }

        public SapErrorStatisticsRequest(DateTime readoutTime) :base(readoutTime)
        {
        }
    }
}
