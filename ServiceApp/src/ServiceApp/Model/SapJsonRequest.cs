/*
 * Wraps any payload under the JSON key d. URL travels with the wrapper but is left out of the
 * JSON.
 */
using Newtonsoft.Json;

namespace ServiceApp.Model
{
    public class SapJsonRequest
    {
        [JsonIgnore]
        public string URL { get; set; }

        [JsonProperty("d")]
        public object Body { get; private set; }

        public SapJsonRequest(object bodyPayload)
        {
            this.Body = bodyPayload;
        }
    }
}
