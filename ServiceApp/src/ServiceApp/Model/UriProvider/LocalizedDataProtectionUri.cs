/*
 * Supplies market-specific links for data protection, imprint and terms of use. On every access,
 * each provider reads the market data for the current language code from the remote app config and
 * turns one of its URLs into a Uri. If the market data is missing, the string is empty or it
 * cannot be parsed, all providers fall back to the same fixed Uri.
 */
using System;

namespace ServiceApp.Model.UriProvider
{
    public abstract class BaseMarketUriProvider : IUriProvider
    {
        /// <summary>
        /// Shared by every provider, so changing it changes every fallback.
        /// </summary>
        protected static readonly Uri FallbackUri = new Uri("https://www.weltavia.ch/");
        public abstract Uri Uri { get; }

        /// <summary>
        /// Looked up again on each read, so a language change takes effect without rebuilding the
        /// provider. LocalizedImprintUri performs this lookup twice per access.
        /// </summary>
        protected RemoteSettings.MarketData MarketData
        {
            get
            {
                string languageCode = App.LanguageHelper.CurrentLanguageCode;
                return App.AppDataHelper.AppRemoteConfig.GetMarketData(languageCode);
            }
        }

        protected Uri CreateUriOrFallback(string uriString)
        {
            if (String.IsNullOrEmpty(uriString))
            {
                return FallbackUri;
            }
            // The Uri constructor throws on a malformed or relative string, and the catch below
            // turns that case into the fallback.
            try
            {
                return new Uri(uriString);
            }
            catch
            { }
            return FallbackUri;
        }
    }

    public class LocalizedDataProtectionUri : BaseMarketUriProvider
    {
        public override Uri Uri
        {
            get
            {
                // Missing MarketData gives the fallback, like the imprint link.
                return CreateUriOrFallback(MarketData?.DataProtectionUrl);
            }
        }
    }

    public class LocalizedImprintUri : BaseMarketUriProvider
    {
        public override Uri Uri
        {
            get
            {
                if (MarketData == null)
                {
                    return FallbackUri;
                }
                return CreateUriOrFallback(MarketData.ImprintUrl);
            }
        }
    }

    public class LocalizedTermsOfUseUrl: BaseMarketUriProvider
    {
        public override Uri Uri
        {
            get
            {
                return CreateUriOrFallback(MarketData?.TermsOfUseUrl);
            }
        }
    }
}
