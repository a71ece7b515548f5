/*
 * One JSON entry that lists, for a locale identifier, the article number of each device type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Home.Core.Models.Services
{
  public class MarketToArticle
  {
    [JsonProperty(PropertyName = "LocaIdentifier")] public string LocaleIdentifier { get; set; }

    [JsonProperty(PropertyName = "ArticleNumbers")] public List<DeviceArticleNumber> ArticleNumbers { get; set; }
  }
}
