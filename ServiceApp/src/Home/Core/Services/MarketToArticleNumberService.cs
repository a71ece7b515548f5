/*
 * Loads an embedded JSON resource with article number lists per locale, then looks up the article
 * number for a locale and a device type. Initialize must run first; until then, or if the list is
 * empty, every lookup returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BTLibAbstractions;
using CommonHelper;
using Home.Core.Models.Services;
using Home.Core.Services.Interfaces;
using Newtonsoft.Json;

namespace Home.Core.Services
{
  public class MarketToArticleNumberService : IMarketToArticleNumberService
  {
    private const string JsonFile = "marketToArticleNumber.json";

    private List<MarketToArticle> _marketToArticles;

    public void Initialize()
    {
      var json = ResourceLoader.GetEmbeddedResourceAsString(typeof(MarketToArticleNumberService).GetTypeInfo().Assembly, JsonFile);
      _marketToArticles = JsonConvert.DeserializeObject<List<MarketToArticle>>(json);
    }

    /// <summary>
    /// A null list makes the comparison false, so this stays false until Initialize has loaded at
    /// least one entry.
    /// </summary>
    public bool IsInitialized => _marketToArticles?.Count > 0;

    public string GetArticleNumber(string localisationIdentifier, DeviceType deviceType)
    {
      if (localisationIdentifier == null)
        return null;

      if (IsInitialized == false)
        return null;

      // Compares the locale with case-sensitive Equals, and the first matching entry is used.
      var marketToArticle = _marketToArticles.FirstOrDefault(mta => mta.LocaleIdentifier.Equals(localisationIdentifier));
      // Compares device types by enum name through ToString, and returns null if either the locale
      // or the device type has no entry.
      return marketToArticle?.ArticleNumbers.FirstOrDefault(deviceArticleNumber => deviceArticleNumber.DeviceType.Equals(deviceType.ToString()))?.ArticleNumber;
    }
  }
}
