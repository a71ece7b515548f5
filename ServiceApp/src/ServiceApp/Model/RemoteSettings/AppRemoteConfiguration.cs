using System.Collections.Generic;
using System.Linq;
using BTLibAbstractions;
using Newtonsoft.Json;
using ServiceApp.Helper.Services.CatalogApi.Models;

namespace ServiceApp.Model.RemoteSettings
{
    /// <summary>
    /// Deserialized from settings.json in the unzipped content folder; every field may be null when
    /// its key is absent from the file.
    /// </summary>
    public class AppRemoteConfiguration
    {
        [JsonProperty(PropertyName = "device_api_min_rs")]
        public Dictionary<string, string> DeviceApiMinRs;

        [JsonProperty(PropertyName = "catalog_api_config")]
        public CatalogApiConfig CatalogApiConfig;

        [JsonProperty(PropertyName = "notifications_on_connect")]
        public Dictionary<string, List<NotificationOnConnectInfo>> NotificationsOnConnect;

	    [JsonProperty(PropertyName = "MarketData")]
	    public List<MarketData> MarketData;

		/// <summary>
		/// Returns 0 when the device type has no entry or its value is not an integer. Keys are the
		/// lower-cased enum name. DeviceApiMinRs itself must not be null, because TryGetValue on
		/// null throws.
		/// </summary>
		public int GetDeviceApiMinRsForDeviceType(DeviceType deviceType)
        {
            DeviceApiMinRs.TryGetValue(deviceType.ToString().ToLower(), out string deviceApiMinRsString);
            var deviceApiMinRs = 0;

            try
            {
                // Convert.ToInt32 of a null string yields 0, so a missing key already gives 0
                // without an exception. The empty catch covers values such as "abc" or numbers
                // beyond the Int32 range.
                deviceApiMinRs = System.Convert.ToInt32(deviceApiMinRsString);
            } catch {}

            return deviceApiMinRs;
        }

        /// <summary>
        /// Returns null when no notifications are configured, none exist for this device type, or
        /// none match the given serial number.
        /// </summary>
        public NotificationOnConnectInfo GetNotificationInfoForDeviceAndSerial(DeviceType deviceType,
            string serialNumber)
        {
            if (NotificationsOnConnect == null)
                return null;


            // in JSON we support one set of notifications per device type
            NotificationsOnConnect.TryGetValue(deviceType.ToString().ToLower(),
                out List<NotificationOnConnectInfo>  deviceNotificationInfo);
            if (deviceNotificationInfo == null)
                return null;


            // Return the first notification entry in the device notification list
            // which is valid for the current device.
            // If multiple entries are valid for the device then only the first one
            // is handled.
            return deviceNotificationInfo.FirstOrDefault(notificationOnConnectInfo => notificationOnConnectInfo.IsValidForSerial(serialNumber));
        }

	    /// <summary>
	    /// Matching is exact and case-sensitive. A null code or a missing MarketData list gives
	    /// null.
	    /// </summary>
	    public MarketData GetMarketData(string marketCode)
	    {
		    if (marketCode == null) return null;
		    return MarketData?.FirstOrDefault(md => marketCode.Equals(md.MarketCode));
	    }
    }
}
