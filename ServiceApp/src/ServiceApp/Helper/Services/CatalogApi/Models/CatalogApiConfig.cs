/*
 * Holds the data base URL, service base URL and API key for production and for acceptance, read
 * from JSON properties of the same names; CatalogApiService uses one set according to its
 * acceptance flag.
 */
using Newtonsoft.Json;

namespace ServiceApp.Helper.Services.CatalogApi.Models
{
    public class CatalogApiConfig
    {
        [JsonProperty(PropertyName = "BaseProductionDataUrl")]
        public string BaseProductionDataUrl;

        [JsonProperty(PropertyName = "BaseProductionServiceUrl")]
        public string BaseProductionServiceUrl;

        [JsonProperty(PropertyName = "ProductionApiKey")]
        public string ProductionApiKey;

        [JsonProperty(PropertyName = "BaseAcceptanceDataUrl")]
        public string BaseAcceptanceDataUrl;

        [JsonProperty(PropertyName = "BaseAcceptanceServiceUrl")]
        public string BaseAcceptanceServiceUrl;

        [JsonProperty(PropertyName = "AcceptanceApiKey")]
        public string AcceptanceApiKey;
    }
}
