/*
 * Holds a service-manual record that Newtonsoft reads from JSON. The JSON key Name maps to
 * DeviceName, and DtoCreatedDate has to parse as a date.
 */
using Newtonsoft.Json;
using System;

namespace ServiceApp.Model
{
    public class PDFDto
    {
        [JsonProperty("DtoTypeId")]
        public string DtoTypeId { get; set; }

        [JsonProperty("DtoCreatedDate")]
        public DateTime DtoCreatedDate { get; set; }

        [JsonProperty("Name")]
        public string DeviceName { get; set; }

        [JsonProperty("ServiceManualUrl")]
        public string ServiceManualUrl { get; set; }

        [JsonProperty("ThisUrl")]
        public string ThisUrl { get; set; }
    }
}
