/*
 * Mirrors the JSON of one catalog product, mapping each camel-case property to a typed member or
 * nested model, and FromJsonString parses a whole response with the shared Converter settings.
 * Members typed object take whatever the JSON holds, kept by Newtonsoft as a JToken for objects
 * and arrays or as a plain value otherwise.
 */
using System;
using ServiceApp.Helper.Services.CatalogApi.Models.inner;
using Newtonsoft.Json;
using ServiceApp.Helper.Services.CatalogApi.Models.json;

namespace ServiceApp.Helper.Services.CatalogApi.Models
{
    public class CatalogProductInfo
    {
        /// <summary>
        /// The JSON value must be a valid GUID, or deserialization throws.
        /// </summary>
        [JsonProperty("productId")] public Guid ProductId { get; set; }

        [JsonProperty("key")] public string Key { get; set; }

        [JsonProperty("name")] public string Name { get; set; }

        [JsonProperty("description")] public object Description { get; set; }

        [JsonProperty("brandName")] public string BrandName { get; set; }

        [JsonProperty("series")] public object Series { get; set; }

        [JsonProperty("productBrand")] public string ProductBrand { get; set; }

        [JsonProperty("type")] public string Type { get; set; }

        [JsonProperty("system")] public object System { get; set; }

        [JsonProperty("gallery")] public Gallery Gallery { get; set; }

        [JsonProperty("variant")] public object Variant { get; set; }

        [JsonProperty("state")] public ServiceApp.Helper.Services.CatalogApi.Models.inner.State State { get; set; }

        [JsonProperty("articles")] public Articles Articles { get; set; }

        [JsonProperty("technicalDataList")] public TechnicalDataList TechnicalDataList { get; set; }

        [JsonProperty("additionalInformation")] public AdditionalInformation AdditionalInformation  { get; set; }

        [JsonProperty("scopeOfDelivery")] public ScopeOfDelivery ScopeOfDelivery { get; set; }

        /// <summary>
        /// Characteristics reuses the ApplicationPurposes type, so both JSON properties must have
        /// the same shape.
        /// </summary>
        [JsonProperty("characteristics")] public ApplicationPurposes Characteristics { get; set; }

        [JsonProperty("applicationPurposes")] public ApplicationPurposes ApplicationPurposes { get; set; }

        [JsonProperty("accessories")] public Accessories Accessories { get; set; }

        /// <summary>
        /// canBeCombinedWith and intendedUseOverviews reuse the Accessories shape with its "list"
        /// array.
        /// </summary>
        [JsonProperty("canBeCombinedWith")] public Accessories CanBeCombinedWith { get; set; }

        [JsonProperty("spareParts")] public SpareParts SpareParts { get; set; }

        [JsonProperty("documents")] public Documents Documents { get; set; }

        [JsonProperty("videos")] public Videos Videos { get; set; }

        [JsonProperty("apps")] public Apps Apps { get; set; }

        [JsonProperty("accessoriesOverviews")] public AccessoriesOverviews AccessoriesOverviews { get; set; }

        [JsonProperty("intendedUseOverviews")] public Accessories IntendedUseOverviews { get; set; }

        [JsonProperty("categories")] public Category[] Categories { get; set; }

        /// <summary>
        /// Because dates are not parsed, a date-like string in an object member stays a string;
        /// malformed JSON throws, and CatalogApiService calls this only for non-empty bodies.
        /// </summary>
        public static CatalogProductInfo FromJsonString(string jsonString) => JsonConvert.DeserializeObject<CatalogProductInfo>(jsonString, json.Converter.Settings);
    }
}
