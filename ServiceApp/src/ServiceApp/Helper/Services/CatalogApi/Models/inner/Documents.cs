using Newtonsoft.Json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Same {"list": [...]} wrapper, holding the documents of a product. List is null when absent.
    /// </summary>
    public class Documents
    {
        [JsonProperty("list")]
        public DocumentsList[] List { get; set; }
    }
}
