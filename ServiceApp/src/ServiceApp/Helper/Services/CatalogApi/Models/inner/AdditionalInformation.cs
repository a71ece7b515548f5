/*
 * Wraps the JSON "list" array of AdditionalInformationList items; a missing "list" stays null.
 */
using ServiceApp.Helper.Services.CatalogApi.Models;
using Newtonsoft.Json;
using ServiceApp.Helper.Services.CatalogApi.Models.json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    public class AdditionalInformation
    {
        [JsonProperty("list")]
        public AdditionalInformationList[] List { get; set; }
    }
}
