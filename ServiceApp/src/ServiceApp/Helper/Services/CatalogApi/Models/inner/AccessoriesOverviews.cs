/*
 * Wraps the JSON "list" array of StoreElement items; without "list" the array stays null.
 */
using ServiceApp.Helper.Services.CatalogApi.Models;
using Newtonsoft.Json;
using ServiceApp.Helper.Services.CatalogApi.Models.json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    public class AccessoriesOverviews
    {
        [JsonProperty("list")]
        public StoreElement[] List { get; set; }
    }
}
