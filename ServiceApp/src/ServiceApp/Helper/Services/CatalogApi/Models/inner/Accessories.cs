/*
 * Wraps the JSON "list" array of accessory entries; a missing "list" leaves List null.
 */
using ServiceApp.Helper.Services.CatalogApi.Models;
using Newtonsoft.Json;
using ServiceApp.Helper.Services.CatalogApi.Models.json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    public class Accessories
    {
        [JsonProperty("list")]
        public AccessoriesList[] List { get; set; }
    }
}
