/*
 * Fetches catalog product info for the connected device, first in the current language's catalog
 * locale and then in en-GB if that returns nothing. The constructor initializes the catalog
 * service and the market-to-article-number service when they are not yet initialized. It reads the
 * catalog settings from the loaded remote configuration, so AppDataHelper must have loaded that
 * configuration before construction.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Home.Core.Services.Interfaces;
using ServiceApp.Helper.Services.CatalogApi;
using ServiceApp.Helper.Services.CatalogApi.Models;
using ServiceApp.Interfaces;
using ServiceApp.Model;

namespace ServiceApp.Helper
{
    public class CatalogApiHelper
    {
        private readonly ITranslateExtended _languageHelper;
        private readonly IMarketToArticleNumberService _marketToArticleNumberService;
        private readonly ICatalogApiService _catalogApiService;

        public CatalogApiHelper(ITranslateExtended languageHelper, IMarketToArticleNumberService marketToArticleNumberService, ICatalogApiService catalogApiService)
        {
            _languageHelper = languageHelper;
            _marketToArticleNumberService = marketToArticleNumberService;
            _catalogApiService = catalogApiService;

            EnsureServicesAreInitialized();
        }

        public async Task<CatalogProductInfo> GetProductInfoOrFallback(bool includeSuppressed = false)
        {
            var localisationIdentifier = _languageHelper.CurrentLanguage.CatalogApiLocaIdentifier;
            // The article number depends on both the locale and the device type, so it is looked
            // up again for the fallback locale.
            var articleNumber = _marketToArticleNumberService.GetArticleNumber(localisationIdentifier, AcDevice.Current.AcDeviceType);
            var productInfo = await _catalogApiService.FetchProductInfoByArticleNumberAsync(localisationIdentifier, articleNumber, includeSuppressed);

            // Fallback to English if current localization has no product info
            if (productInfo == null)
            {
                // If the current locale is already en-GB, the same request is repeated. Null is
                // returned when both attempts find nothing.
                localisationIdentifier = "en-GB";
                articleNumber = _marketToArticleNumberService.GetArticleNumber(localisationIdentifier, AcDevice.Current.AcDeviceType);
                productInfo = await _catalogApiService.FetchProductInfoByArticleNumberAsync(localisationIdentifier, articleNumber, includeSuppressed);
            }

            return productInfo;
        }

        public string GetSparePartsDownloadUrl(string localisationIdentifier, string sparePartId)
        {
            return _catalogApiService.GetSparePartPdfDownloadUrl(localisationIdentifier, sparePartId);
        }

        public Dictionary<string, string> HeadersForFileDownloads => _catalogApiService.HeadersForFileDownloads;

        private void EnsureServicesAreInitialized()
        {
            if (!_catalogApiService.IsInitialized)
            {
                // Depends on App.AppDataHelper.AppRemoteConfig having been loaded from
                // settings.json.
                _catalogApiService.Initialize(App.AppDataHelper.AppRemoteConfig.CatalogApiConfig, false);
            }

            if (!_marketToArticleNumberService.IsInitialized)
            {
                _marketToArticleNumberService.Initialize();
            }

        }
    }
}
