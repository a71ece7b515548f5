/*
 * Product data comes from one of two settings sets, acceptance or production, chosen by the flag
 * given to Initialize. Until Initialize receives a config, both fetch methods return null without
 * sending a request. A fetch builds a URL from the data base, the locale and an id or article
 * number, sends the subscription key and, on request, the suppressed-parts header, and turns a
 * non-empty body into a CatalogProductInfo. Spare-part PDF URLs and their download headers come
 * from the service base instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Helper.Implementations;
using Helper.Interfaces;
using ServiceApp.Helper.Services.CatalogApi.Models;

namespace ServiceApp.Helper.Services.CatalogApi
{
    /// <summary>
    /// This class is used to fetch product info from the new catalog api.
    /// </summary>
    public class CatalogApiService : ICatalogApiService
    {
        private readonly IRequestHelper _requestHelper;
        private CatalogApiConfig _apiConfig;
        private bool _useAcceptance;

        public CatalogApiService()
        {
            _requestHelper = new RequestHelper();
        }

        /// <summary>
        /// Can be called again to switch config or environment; passing null returns the service to
        /// the uninitialized state.
        /// </summary>
        public void Initialize(CatalogApiConfig config, bool useAcceptance)
        {
            _apiConfig = config;
            _useAcceptance = useAcceptance;
        }

        public bool IsInitialized => _apiConfig != null;

        public async Task<CatalogProductInfo> FetchProductInfoByIdAsync(string localisationIdentifier, string productId, bool includeSuppressed = false)
        {
            if (_apiConfig == null)
                return null;

            // For example locale "en-GB" and id "123" give "{DataUrl}/en-GB/products/123".
            var apiUrl = $"{DataUrl}/{localisationIdentifier}/products/{productId}";
            return await GetCatalogProductInfo(apiUrl, ApiKey, includeSuppressed);
        }

        public async Task<CatalogProductInfo> FetchProductInfoByArticleNumberAsync(string localisationIdentifier, string articleNumber, bool includeSuppressed = false)
        {
            if (_apiConfig == null)
                return null;

            var apiUrl = $"{DataUrl}/{localisationIdentifier}/articles/{articleNumber}";
            return await GetCatalogProductInfo(apiUrl, ApiKey, includeSuppressed);
        }

        /// <summary>
        /// Returns null for an empty locale or id; otherwise Initialize must have run, since
        /// ServiceUrl reads _apiConfig without a check.
        /// </summary>
        public string GetSparePartPdfDownloadUrl(string localisationIdentifier, string sparePartId)
        {
            if (string.IsNullOrEmpty(localisationIdentifier) || string.IsNullOrEmpty(sparePartId))
                return null;

            return $"{ServiceUrl}/{localisationIdentifier}/spare-parts/{sparePartId}/pdf";
        }

        /// <summary>
        /// A new dictionary on each read, always holding both headers, unlike fetches, which add
        /// the suppressed header only on request; it also needs Initialize to have run.
        /// </summary>
        public Dictionary<string, string> HeadersForFileDownloads => new Dictionary<string, string>
        {
            { "Ocp-Apim-Subscription-Key", ApiKey },
            { "X-Availability-Group-Key", "show-suppressed-spare-parts" } // this header is required for all api calls trying to fetch/download suppressed spare-parts
        };

        /// <summary>
        /// All three selectors follow the same flag, so URLs and key always come from one
        /// environment.
        /// </summary>
        private string DataUrl => _useAcceptance 
                                    ? _apiConfig.BaseAcceptanceDataUrl 
                                    : _apiConfig.BaseProductionDataUrl;
        
        private string ServiceUrl => _useAcceptance 
                                    ? _apiConfig.BaseAcceptanceServiceUrl 
                                    : _apiConfig.BaseProductionServiceUrl;

        private string ApiKey => _useAcceptance 
                                    ? _apiConfig.AcceptanceApiKey 
                                    : _apiConfig.ProductionApiKey;

        private async Task<CatalogProductInfo> GetCatalogProductInfo(string apiUrl, string apiKey, bool includeSuppressed = false)
        {
            if (_apiConfig == null) return null;

            var httpHeaders = new Dictionary<string, string>
            {
                { "Ocp-Apim-Subscription-Key", apiKey }
            };

            if (includeSuppressed)
            {
                httpHeaders.Add("X-Availability-Group-Key", "show-suppressed-spare-parts");
            }

            var result = await _requestHelper.GetJsonStringAsync(apiUrl, httpHeaders);
            // A null or empty body gives null; otherwise parsing uses the shared Converter
            // settings.
            return string.IsNullOrEmpty(result) ? null : CatalogProductInfo.FromJsonString(result);
        }
    }
}
