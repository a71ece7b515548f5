using BTLibAbstractions;

namespace Home.Core.Services.Interfaces
{
	/// <summary>
	/// Service class for getting a article number by market and device type
	/// </summary>
	public interface IMarketToArticleNumberService
	{
        void Initialize();

        /// <summary>
        /// Callers should check this before calling GetArticleNumber.
        /// </summary>
        bool IsInitialized { get; }

        /// <summary>
        /// Looks up the article number for a market identifier and device type.
        /// </summary>
        string GetArticleNumber(string localisationIdentifier, DeviceType deviceType);
	}
}
