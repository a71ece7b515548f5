using System;

namespace ServiceApp
{
    /// <summary>
    /// Build-flavour settings. The backend base URLs come from the environment variables
    /// SERVICEAPP_AZURE_BASE_URL and SERVICEAPP_SAP_BASE_URL and default to the local stand-in backend.
    /// </summary>
    public static class AppConfig
    {
        public static readonly string AzureBaseUrl = Environment.GetEnvironmentVariable("SERVICEAPP_AZURE_BASE_URL") ?? "http://127.0.0.1:5080/api";

        /// <summary>
        /// No trailing slash: the SAP entity sets are appended as "/devices" etc.
        /// </summary>
        public static readonly string SapBaseUrl = Environment.GetEnvironmentVariable("SERVICEAPP_SAP_BASE_URL") ?? "http://127.0.0.1:5080/sap";

        public const bool IsChinaFlavour = false;

        /// <summary>
        /// When true the extended statistics are read on every connect, not only once a day.
        /// </summary>
        public const bool ForceExtendedStatisticLoad = false;
    }
}
