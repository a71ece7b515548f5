/*
 * Base for the request payloads. It stamps each one with a request time and offers the two
 * /Date(milliseconds)/ formatters that subclasses use.
 */
using CommonHelper;
using Newtonsoft.Json;
using System;

namespace ServiceApp.Model
{
    public class SapRequest
    {
        [JsonProperty("RequestTimeStamp")]
        public string RequestTimeStamp { get; private set; }
        public SapRequest(DateTime readoutTimestamp)
        {
            this.RequestTimeStamp = getSapDateString(readoutTimestamp);
        }

        private long getUnixTimestampFor(DateTime date)
        {
            // Counts milliseconds from 1970-01-01 without looking at the date's Kind, so a local
            // time is counted as it stands. The fractional part of the double is cut off by the
            // cast.
            return (long)date.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        protected string getSapDateString(DateTime date)
        {
            return $"/Date({getUnixTimestampFor(date)})/";
        }

        /// <summary>
        /// Uses the value as milliseconds without conversion, so callers holding seconds have to
        /// multiply by 1000 first.
        /// </summary>
        protected string getSapDateString(long unixTimestamp)
        {
            return $"/Date({unixTimestamp})/";
        }
    }
}
