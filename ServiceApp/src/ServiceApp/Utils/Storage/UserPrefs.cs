using System;
using System.Globalization;
using BTLibAbstractions;
using CommonHelper;

namespace ServiceApp.Utils.Storage
{
    /// <summary>
    /// Utility to load, store and clear user preferences.
    /// </summary>
    public class UserPrefs : IUserPrefs
    {
        #region Constants

        /// <summary>
        /// Preference keys; renaming any of them loses the values already stored under the old
        /// name.
        /// </summary>
        private const string LAST_CONNECT_DEVICE_ADDRESS = "LAST_CONNECT_DEVICE_ADDRESS";

        private const string BT_MODULE_FIRMWARE_TS = "BT_MODULE_FIRMWARE_TS";

        /// <summary>
        /// Key used to store selected language.
        /// </summary>
        private const string SELECTED_LANGUAGE_CODE_KEY = "SELECTED_LANGUAGE_CODE_KEY";

        private const string LAST_EXTENDED_STATISTICS_READ = "LAST_EXTENDED_STATISTICS_READ";

        /// <summary>
        /// Key used to store login data.
        /// </summary>
        private const string LOGIN_DATA_KEY = "LOGIN_DATA_KEY";
                
        /// <summary>
        /// Key used to store the timestamp when the last data update took place.
        /// </summary>
        private const string LAST_DATA_TIMESTAMP_KEY = "LAST_UPDATE_DATE_KEY";

        /// <summary>
        /// Key used to store hash of the last loaded terms of use.
        /// </summary>
        private const string TERMS_OF_USE_VERSION_ACCEPTED = "TERMS_OF_USE_VERSION_ACCEPTED";
                
        /// <summary>
        /// Sortable UTC timestamp, for example 20240131235959; must be the same format for both
        /// writing and parsing.
        /// </summary>
        private const string COMPACT_DATE = "yyyyMMddHHmmss";

        #endregion

        #region Fields

        private StorageHelper storageHelper;

        #endregion
        
        #region Public methods
        
        /// <summary>
        /// Only the file service is passed in; each value is kept under its own key.
        /// </summary>
        public UserPrefs()
        {
            //We only need those two, for other usages the filePath and the collection must bet set separately.
            storageHelper = new StorageHelper(ServiceProvider.FileService);
        }
        
        #endregion

        #region Interface implementation

        /// <inheritdoc />
        public void Persist()
        {
            // Changes stay in memory until Persist saves them.
            if (storageHelper != null)
            {
                storageHelper.Save();
            }
            else
            {
                LogExtension.Log(this, "failed because StorageHelper was null.", nameof(Persist));
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The address of the last device we connected to.
        /// </summary>
        public string LastConnectDeviceAddress
        {
            get
            {
                return storageHelper.Get<string>(LAST_CONNECT_DEVICE_ADDRESS);
            }
        }

        /// <summary>
        /// Sets the address of the last device we connected to.
        /// </summary>
        /// <param name="address"></param>
        public void SetLastDeviceConnectAddress(string address)
        {
            storageHelper.AddOrReplace(LAST_CONNECT_DEVICE_ADDRESS, address);
        }

        /// <summary>
        /// Gets the firmware timestamps stored alongside the current logged in profile.
        /// </summary>
        /// <returns></returns>
        public BTChipVersions GetBTChipFirmwareTS(string deviceAddress, BTChipVersions fallback = null)
        {
            // Values are stored per device, under the key "BT_MODULE_FIRMWARE_TS_" followed by the
            // address.
            return storageHelper.Get<BTChipVersions>(getBtModuleFirmwareTsId(deviceAddress),
                fallback
            );
        }

        /// <summary>
        /// Sets the firmware timestamps stored alongside the current logged in profile.
        /// </summary>
        /// <param name="deviceAddress"></param>
        /// <param name="btChipVersions"></param>
        public void SetBTChipFirmwareTS(string deviceAddress, BTChipVersions btChipVersions)
        {
            storageHelper.AddOrReplace(getBtModuleFirmwareTsId(deviceAddress), btChipVersions);
        }

        private string getBtModuleFirmwareTsId(string deviceAddress)
        {
            return string.Format("{0}_{1}", BT_MODULE_FIRMWARE_TS, deviceAddress);
        }

        public void SaveSelectedLanguage(string languageCode)
        {
            storageHelper.AddOrReplace(SELECTED_LANGUAGE_CODE_KEY, languageCode);
        }

        public string GetSelectedLanguageCode()
        {
            return storageHelper.Get<string>(SELECTED_LANGUAGE_CODE_KEY);
        }

        public void SetLastExtendendStatisticTimestamp(string deviceAddress)
        {
            // Stored as a UTC string in COMPACT_DATE format. The added true argument is passed to
            // StorageHelper.AddOrReplace with no name shown here.
            storageHelper.AddOrReplace(
                LAST_EXTENDED_STATISTICS_READ + "_" + deviceAddress,
                DateTime.UtcNow.ToString(COMPACT_DATE), true);
        }

        public DateTime GetLastExtendendStatisticTimestamp(string deviceAddress, DateTime fallback)
        {
            DateTime result = fallback;
            try
            {
                string timestamp = storageHelper.Get<string>(
                    LAST_EXTENDED_STATISTICS_READ + "_" + deviceAddress);
                if (timestamp != null)
                {
                    // The stored string is read back as a UTC time but gets DateTimeKind
                    // Unspecified; an unparsable value leaves the fallback in place.
                    result = DateTime.ParseExact(timestamp.Trim(), COMPACT_DATE, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
                //logging here would create to much entries when called regularly
            }

            return result;
        }

        public void SaveLastAppDataSyncSuccessTimestamp(DateTime dateTime)
        {
            storageHelper.AddOrReplace<DateTime>(LAST_DATA_TIMESTAMP_KEY, dateTime, true);
        }

        public DateTime LoadLastAppDataSyncSuccessTimestamp(DateTime fallback)
        {
            return storageHelper.Get<DateTime>(LAST_DATA_TIMESTAMP_KEY, fallback);
        }

        public void SaveTermsOfUseVersionAccepted(string languageCode, string termsOfUseVersion)
        {
            // The accepted version is stored per language code, so each language needs its own
            // acceptance.
            storageHelper.AddOrReplace(TERMS_OF_USE_VERSION_ACCEPTED + "_" + languageCode, termsOfUseVersion, true);
        }

        public string GetTermsOfUseVersionAccepted(string languageCode, string fallback)
        {
            return storageHelper.Get(TERMS_OF_USE_VERSION_ACCEPTED + "_" + languageCode, fallback);
        }

        #endregion
    }
}
