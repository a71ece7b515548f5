/*
 * Holds the service endpoint URLs that Newtonsoft reads from JSON, plus CurrentUserUrl, which the
 * serializer skips and which code has to set. IsValid needs AppDataUrl, UsersUrl, ModelsUrl,
 * IsAvailableUrl and VersionUrl from the JSON to be non-empty, and CurrentUserUrl as well.
 * ThisUrl, DtoTypeId and DtoCreatedDate take no part in that check.
 */
using Newtonsoft.Json;

namespace ServiceApp.Model
{
    public class ApiLinksDto
    {
        [JsonProperty("DtoTypeId")]
        public string DtoTypeId { get; set; }

        [JsonProperty("DtoCreatedDate")]
        public System.DateTime DtoCreatedDate { get; set; }

        [JsonProperty("AppDataUrl")]
        public string AppDataUrl { get; set; }

        [JsonProperty("ModelsUrl")]
        public string ModelsUrl { get; set; }

        [JsonProperty("UsersUrl")]
        public string UsersUrl { get; set; }

        [JsonProperty("IsAvailableUrl")]
        public string IsAvailableUrl { get; set; }

        [JsonProperty("VersionUrl")]
        public string VersionUrl { get; set; }

        [JsonProperty("ThisUrl")]
        public string ThisUrl { get; set; }

        /// <summary>
        /// The serializer ignores this property, so it is still null right after deserializing, and
        /// IsValid stays false until code assigns it.
        /// </summary>
        [JsonIgnore]
        public string CurrentUserUrl { get; set; }

        [JsonIgnore]
        public bool IsValid
        {
            get
            {
                // Each check can only clear the flag, so their order does not matter. One null or
                // empty URL is enough: a response with every URL except VersionUrl yields false.
                bool valid = true;
                if (string.IsNullOrEmpty(this.AppDataUrl))
                {
                    valid = false;
                }
                if (string.IsNullOrEmpty(this.UsersUrl))
                {
                    valid = false;
                }
                if (string.IsNullOrEmpty(this.ModelsUrl))
                {
                    valid = false;
                }
                if (string.IsNullOrEmpty(this.IsAvailableUrl))
                {
                    valid = false;
                }
                if (string.IsNullOrEmpty(this.VersionUrl))
                {
                    valid = false;
                }
                if (string.IsNullOrEmpty(this.CurrentUserUrl))
                {
                    valid = false;
                }
                return valid;
            }
        }
    }
}
