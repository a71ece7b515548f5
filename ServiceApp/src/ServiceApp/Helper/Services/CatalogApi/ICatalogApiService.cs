/*
 * Fetches catalog product info by product id or article number for a localisation identifier,
 * optionally including suppressed entries, and builds spare-part PDF URLs plus the headers for
 * downloading them. Initialize takes the config and an acceptance switch; IsInitialized reports
 * it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceApp.Helper.Services.CatalogApi.Models;

namespace ServiceApp.Helper.Services.CatalogApi
{
    public interface ICatalogApiService
    {
        void Initialize(CatalogApiConfig config, bool useAcceptance = false);

        bool IsInitialized { get; }

        Task<CatalogProductInfo> FetchProductInfoByIdAsync(string localisationIdentifier, string productId, bool includeSuppressed = false);

        Task<CatalogProductInfo> FetchProductInfoByArticleNumberAsync(string localisationIdentifier, string articleNumber, bool includeSuppressed = false);

        string GetSparePartPdfDownloadUrl(string localisationIdentifier, string sparePartId);

        Dictionary<string, string> HeadersForFileDownloads { get; }
    }
}
