using Newtonsoft.Json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Same {"list": [...]} wrapper, holding the articles of a spare part. The list is null when absent.
    /// </summary>
    public class SparePartArticles
    {
        [JsonProperty("list")]
        public SparePartArticlesList[] SparePartArticlesList { get; set; }
    }
}
