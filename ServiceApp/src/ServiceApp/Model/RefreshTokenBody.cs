/*
 * Pairs a username and a device token as a JSON body keyed by the property names.
 */
using Newtonsoft.Json;

namespace ServiceApp.Model
{
    public class RefreshTokenBody
    {
        [JsonProperty("Username")]
        public string Username { get; set; }

        [JsonProperty("DeviceToken")]
        public string DeviceToken { get; set; }
    }
}
