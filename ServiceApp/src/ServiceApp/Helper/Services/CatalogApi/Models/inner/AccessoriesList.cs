/*
 * One accessory entry with key, name, state, gallery and SKU. NumberArticles is a non-nullable
 * long, so a JSON null there makes deserialization throw, while SeriesName keeps any JSON value.
 */
using ServiceApp.Helper.Services.CatalogApi.Models;
using Newtonsoft.Json;
using ServiceApp.Helper.Services.CatalogApi.Models.json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    public class AccessoriesList
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("numberArticles")]
        public long NumberArticles { get; set; }

        [JsonProperty("state")]
        public State State { get; set; }

        [JsonProperty("gallery")]
        public Gallery Gallery { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        [JsonProperty("seriesName")]
        public object SeriesName { get; set; }
    }
}
