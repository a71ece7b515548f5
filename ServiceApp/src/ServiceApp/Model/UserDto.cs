/*
 * Holds a user record read from JSON. tokenMatch is true only when DeviceToken is non-empty and
 * equals the given token under the case-sensitive ordinal comparison of string.Equals.
 */
using Newtonsoft.Json;

namespace ServiceApp.Model
{
    public class UserDto
    {
        [JsonProperty("DtoTypeId")]
        public string DtoTypeId { get; set; }

        [JsonProperty("DtoCreatedDate")]
        public string DtoCreatedDate { get; set; }

        [JsonProperty("Username")]
        public string Username { get; set; }

        [JsonProperty("DeviceToken")]
        public string DeviceToken { get; set; }

        [JsonProperty("ThisUrl")]
        public string ThisUrl { get; set; }

        [JsonIgnore]
        public bool hasToken
        {
            get
            {
                return !string.IsNullOrEmpty(DeviceToken);
            }
        }

        public bool tokenMatch(string token)
        {
            // hasToken is checked first, so a null DeviceToken returns false instead of throwing.
            // A null argument also gives false.
            return hasToken && DeviceToken.Equals(token);
        }
    }
}
