/*
 * One JSON entry that pairs a device type name with its article number, read from a differently
 * named key.
 */
using Newtonsoft.Json;

namespace Home.Core.Models.Services
{
  public class DeviceArticleNumber
  {
    [JsonProperty(PropertyName = "WeltaviaDeviceType")] public string DeviceType { get; set; }

    [JsonProperty(PropertyName = "ArticleNumber")] public string ArticleNumber { get; set; }
  }
}
