using System;
using Newtonsoft.Json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// One document: its content type (e.g. "TBE" operating manual, "TIA" service instructions), the
    /// language codes it is in (e.g. "DE", "EN") and the absolute URL of its PDF.
    /// </summary>
    public class DocumentsList
    {
        [JsonProperty("contentType")]
        public string ContentType { get; set; }

        [JsonProperty("languages")]
        public string[] Languages { get; set; }

        [JsonProperty("url")]
        public Uri Url { get; set; }
    }
}
