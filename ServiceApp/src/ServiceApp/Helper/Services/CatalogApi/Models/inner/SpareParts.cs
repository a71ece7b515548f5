using Newtonsoft.Json;

namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Same {"list": [...]} wrapper, holding the spare parts. List is null when absent.
    /// </summary>
    public class SpareParts
    {
        [JsonProperty("list")]
        public SparePartsList[] List { get; set; }
    }
}
