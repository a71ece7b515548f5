/*
 * Holds one market's entry from the remote settings JSON, read by Json.NET under the shown
 * property names. AppRemoteConfiguration.GetMarketData finds an entry by exact MarketCode match.
 */
using Newtonsoft.Json;

namespace ServiceApp.Model.RemoteSettings
{
	public class MarketData
	{
		[JsonProperty(PropertyName = "MarketCode")]
		public string MarketCode;

		[JsonProperty(PropertyName = "TermsOfUseVersion")]
		public string TermsOfUseVersion;

		[JsonProperty(PropertyName = "TermsOfUseUrl")]
		public string TermsOfUseUrl;

		[JsonProperty(PropertyName = "DataProtectionUrl")]
		public string DataProtectionUrl;

		[JsonProperty(PropertyName = "ImprintUrl")]
		public string ImprintUrl;

		[JsonProperty(PropertyName = "Uservoice")]
		public string Uservoice;
	}
}
