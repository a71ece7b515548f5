using Newtonsoft.Json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// One spare part; its key is the id of its PDF. SparePartArticles is null when absent.
    /// </summary>
    public class SparePartsList
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("sparePartArticles")]
        public SparePartArticles SparePartArticles { get; set; }
    }
}
