/*
 * Holds a content record that Newtonsoft reads from JSON. DtoCreatedDate stays a raw string, while
 * ContentCreatedDate has to parse as a DateTime.
 */
using Newtonsoft.Json;
using System;

namespace ServiceApp.Model
{
    public class ContentDataDto
    {
        [JsonProperty("DtoTypeId")]
        public string DtoTypeId { get; set; }

        [JsonProperty("DtoCreatedDate")]
        public string DtoCreatedDate { get; set; }

        [JsonProperty("ContentCreatedDate")]
        public DateTime ContentCreatedDate { get; set; }

        [JsonProperty("ContentUrl")]
        public string ContentUrl { get; set; }

        [JsonProperty("ThisUrl")]
        public string ThisUrl { get; set; }
    }
}
