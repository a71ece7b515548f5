using Newtonsoft.Json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// One article of a spare part; Type "SPT" marks the ones listed as spare parts.
    /// </summary>
    public class SparePartArticlesList
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
