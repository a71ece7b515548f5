/*
 * Keeps the app's user preferences as keyed values in one preferences file, read and written
 * through a StorageHelper that Init creates. One shared AppData comes from Instance, and Init must
 * run before any other member, because every property and method calls the helper that Init
 * assigns. Some keys are fixed and others are per device, built by joining a key prefix and a
 * device address with an underscore. Writes go through AddOrReplace with saveImmediate set to true
 * or false depending on the value, and reads go through Get with a caller-supplied or built-in
 * default.
 */
using System;
using BTLibAbstractions;
using CommonHelper;

namespace CommonHelper
{
    public class AppData : IUserPrefs
    {
        /// <summary>
        /// Handed to StorageHelper in Init as the preferences file name.
        /// </summary>
        private readonly string USER_PREFS_FILE = "user_prefs_4.txt";

        private const string JSON_SCHEME_VERSION = "4";
        /// <summary>
        /// Used as a prefix: getPreferedDeviceId joins it and an address into one key per preferred
        /// device.
        /// </summary>
        private const string PREFERED_DEVICE_ADDRESS = "PREF_DEVICE_ADDRESS";
        private const string LAST_CONNECT_DEVICE_ADDRESS = "LAST_CONNECT_DEVICE_ADDRESS";
        private const string BT_MODULE_FIRMWARE_TS = "BT_MODULE_FIRMWARE_TS";

        private const string PROTECTED_SETTINGS_UNLOCKED = "PROTECTED_SETTINGS_UNLOCKED";
        private const string DEVICE_SETTINGS_UNLOCKED = "DEVICE_SETTINGS_UNLOCKED";
        private const string DEVICE_REGISTRATION_STATE = "DEVICE_REGISTRATION_STATE";

        private const string SELECTED_LANGUAGE_CODE_KEY = "SELECTED_LANGUAGE_CODE_KEY";

        private const string APP_IN_BACKGROUND_TIMESTAMP = "APP_IN_BACKGROUND_TIMESTAMP";
        private const string DEVICE_ACTIVE_PROFILE_SETTINGS = "DEVICE_ACTIVE_PROFILE_SETTINGS";
        private const string DEVICE_STORED_PROFILE_SETTINGS = "DEVICE_STORED_PROFILE_SETTINGS";
        private const string DEVICE_ACTIVE_COMMON_SETTINGS = "DEVICE_ACTIVE_COMMON_SETTINGS";
        private const string DEVICE_STORED_COMMON_SETTINGS = "DEVICE_STORED_COMMON_SETTINGS";

        private const string APP_LOCALE_SET_BY_USER_KEY = "APP_LOCALE_SET_BY_USER_KEY";
        private const string VOCAL_COMMANDS_ACTIVE_KEY = "VOCAL_COMMANDS_ACTIVE_KEY";
        private const string CHAT_INFO_SCREEN_DISPLAYED = "CHAT_INFO_SCREEN_DISPLAYED";
        private const string VOICE_CONTROL_INTRODUCTION_PAGE_DISPLAYED_KEY = "VOICE_CONTROL_INTRODUCTION_PAGE_DISPLAYED_KEY";

        private const string DATA_TRACKING_ENABLED_KEY = "DATA_TRACKING_ENABLED_KEY";
        private const string IS_SEND_SERIAL_ENABLED = "IS_SEND_SERIAL_ENABLED";
        private const string GUID_KEY = "GUID_KEY";

        private const string APP_STARTED_COUNT = "APP_STARTED_COUNT";


        /// <summary>
        /// Created on the first read of Instance and returned on every later read, so all callers
        /// share one object and one storage helper.
        /// </summary>
        static AppData mInstance;
        /// <summary>
        /// Null until Init runs; every accessor below dereferences it, so using any member before
        /// Init throws NullReferenceException.
        /// </summary>
        StorageHelper mStorageHelper;

        public static AppData Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new AppData();
                return mInstance;
            }
        }

        /// <summary>
        /// Builds the helper over the given file service. A second call replaces the helper, so
        /// later reads and writes go through the new one.
        /// </summary>
        public void Init(IFileService fileSystemService)
        {
            mStorageHelper = new StorageHelper(fileSystemService, USER_PREFS_FILE, null);
        }

        /// <summary>
        /// Reads as false until a value has been stored.
        /// </summary>
        public bool AppLocaleSetByUser
        {
            get 
            {
                return mStorageHelper.Get(APP_LOCALE_SET_BY_USER_KEY, false);
            }    
            set
            {
                mStorageHelper.AddOrReplace(APP_LOCALE_SET_BY_USER_KEY, value, saveImmediate: true);
            }
        }

        /// <summary>
        /// Reads as true until a value has been stored, so vocal commands count as active on a
        /// fresh install.
        /// </summary>
        public bool VocalCommandsActive
        {
            get
            {
                return mStorageHelper.Get(VOCAL_COMMANDS_ACTIVE_KEY, true);
            }
            set
            {
                mStorageHelper.AddOrReplace(VOCAL_COMMANDS_ACTIVE_KEY, value, saveImmediate: true);
            }
        }

        /// <summary>
        /// Read-only here; the value is written by SetLastDeviceConnectAddress, and null is
        /// returned when nothing has been stored.
        /// </summary>
        public string LastConnectDeviceAddress
        {
            get
            {
                return mStorageHelper.Get(LAST_CONNECT_DEVICE_ADDRESS, (string)null);
            }
        }


        /// <summary>
        /// With demo mode active nothing is written, so the stored address from the last real
        /// connection stays in place.
        /// </summary>
        public void SetLastDeviceConnectAddress(string address, bool isDemoModeActive)
        {
            if(!isDemoModeActive)
            {
                mStorageHelper.AddOrReplace(LAST_CONNECT_DEVICE_ADDRESS, address, saveImmediate: true);
            }
        }

        /// <summary>
        /// Stores the address itself under its per-address key; IsPreferedDevice only checks that
        /// some string is stored there. Demo mode skips the write.
        /// </summary>
        public void AddPreferedDeviceAddress(string address, bool isDemoModeActive)
        {
            if(!isDemoModeActive)
            {
                var key = getPreferedDeviceId(address);
                mStorageHelper.AddOrReplace(key, address, saveImmediate: true);
            }
        }

        /// <summary>
        /// A null address returns false without a lookup. Otherwise the result is true when a
        /// non-null string is stored under that address's key.
        /// </summary>
        public bool IsPreferedDevice(string address)
        {
            bool prefered = false;
            if(address != null)
            {
                prefered = mStorageHelper.Get(getPreferedDeviceId(address), (string)null) != null;
            }
            return prefered;
        }

        /// <summary>
        /// The caller supplies the default, so the answer before any SetSendSerialEnabled call
        /// depends on the call site.
        /// </summary>
        public bool IsSendSerialEnabled(bool fallbackValue)
        {
            return mStorageHelper.Get(IS_SEND_SERIAL_ENABLED, fallbackValue);
        }

        public void SetSendSerialEnabled(bool isEnabled)
        {
            mStorageHelper.AddOrReplace(IS_SEND_SERIAL_ENABLED, isEnabled, saveImmediate:true);
        }

        public bool IsDataTrackingEnabled(bool fallbackValue)
        {
            return mStorageHelper.Get(DATA_TRACKING_ENABLED_KEY, fallbackValue);
        }

        public void SetDataTrackingState(bool isEnabled)
        {
            mStorageHelper.AddOrReplace(DATA_TRACKING_ENABLED_KEY, isEnabled, saveImmediate: true);
        }

        public void SetChatInfoScreenDisplayed(bool wasDisplayed = true)
        {
            mStorageHelper.AddOrReplace(CHAT_INFO_SCREEN_DISPLAYED, wasDisplayed, saveImmediate: true);
        }

        public bool GetChatInfoScreenDisplayed(bool fallbackValue)
        {
            return mStorageHelper.Get(CHAT_INFO_SCREEN_DISPLAYED, fallbackValue);
        }

        public void SetVoiceControlIntroductionDisplayed(bool wasDisplayed = true)
        {
            mStorageHelper.AddOrReplace(VOICE_CONTROL_INTRODUCTION_PAGE_DISPLAYED_KEY, wasDisplayed, saveImmediate:true);
        }

        public bool GetVoiceControlIntroductionDisplayed(bool fallbackValue)
        {
            return mStorageHelper.Get(VOICE_CONTROL_INTRODUCTION_PAGE_DISPLAYED_KEY, fallbackValue);
        }

        /// <summary>
        /// Reads the stored BTChipVersions for one device. For device address "dev1" the key is
        /// "BT_MODULE_FIRMWARE_TS_dev1".
        /// </summary>
        public BTChipVersions GetBTChipFirmwareTS(string deviceAddress, BTChipVersions fallback = null)
        {
            return mStorageHelper.Get(getBtModuleFirmwareTsId(deviceAddress), fallback);
        }

        public void SetBTChipFirmwareTS(string deviceAddress, BTChipVersions btChipVersions)
        {
            mStorageHelper.AddOrReplace(getBtModuleFirmwareTsId(deviceAddress), btChipVersions, saveImmediate: true);
        }

        string getBtModuleFirmwareTsId(string deviceAddress)
        {
            return $"{BT_MODULE_FIRMWARE_TS}_{deviceAddress}";
        }

        /// <summary>
        /// Unlike the toggles above, this passes saveImmediate as false.
        /// </summary>
        public void SaveSelectedLanguage(string languageCode)
        {
            mStorageHelper.AddOrReplace(SELECTED_LANGUAGE_CODE_KEY, languageCode, saveImmediate: false);
        }

        public string GetSelectedLanguageCode()
        {
            return mStorageHelper.Get(SELECTED_LANGUAGE_CODE_KEY, (string)null);
        }

        string getDeviceCommonSettingsId(string deviceAddress)
        {
            return $"{DEVICE_STORED_COMMON_SETTINGS}_{deviceAddress}";
        }

        /// <summary>
        /// Builds the key inline as prefix, underscore, address, the same form the helper methods
        /// below use. It returns false until a value is set.
        /// </summary>
        public void SetDeviceSettingsUnlocked(string deviceAddress, bool unlocked)
        {
            mStorageHelper.AddOrReplace($"{DEVICE_SETTINGS_UNLOCKED}_{deviceAddress}", unlocked, saveImmediate: false);
        }

        public bool GetDeviceSettingsUnlocked(string deviceAddress)
        {
            return mStorageHelper.Get($"{DEVICE_SETTINGS_UNLOCKED}_{deviceAddress}", false);
        }

        public void SetProtectedSettingsUnlocked(string deviceAddress, bool unlocked)
        {
            mStorageHelper.AddOrReplace(getProtectedSettingsUnlockedId(deviceAddress), unlocked, saveImmediate: false);
        }

        public bool GetProtectedSettingsUnlocked(string deviceAddress)
        {
            return mStorageHelper.Get(getProtectedSettingsUnlockedId(deviceAddress), false);
        }

        //InBackground timestamp
        public void SaveAppInBackgroundTimestamp()
        {
            // Stores the current UTC time rather than local time, so comparisons must also use
            // UTC.
            mStorageHelper.AddOrReplace(APP_IN_BACKGROUND_TIMESTAMP, DateTime.UtcNow, saveImmediate: false);
        }

        /// <summary>
        /// With nothing stored, the default is the current UTC time, so time measured since
        /// backgrounding comes out near zero.
        /// </summary>
        public DateTime GetAppInBackgroundTimestamp()
        {
            return mStorageHelper.Get(APP_IN_BACKGROUND_TIMESTAMP, DateTime.UtcNow);
        }


        /// <summary>
        /// Per-device key from getRegistrationStateId; the state is stored as a plain int.
        /// </summary>
        public void SetRegistrationStateForDevice(string deviceAddress, int registrationState)
        {
            mStorageHelper.AddOrReplace(getRegistrationStateId(deviceAddress), registrationState, saveImmediate: false);
        }

        public int GetRegistrationStateForDevice(string deviceAddress, int defaultValue)
        {
            return mStorageHelper.Get(getRegistrationStateId(deviceAddress), defaultValue);
        }

        /// <summary>
        /// Reads with a default of 0, adds one and writes the new count back, so the first call
        /// stores 1. The positional true is the saveImmediate argument.
        /// </summary>
        public void IncrementAppStartedCount()
        {
            int currentStartCount = GetAppStartedCount();
            currentStartCount++;
            mStorageHelper.AddOrReplace(APP_STARTED_COUNT, currentStartCount, true);
        }

        public int GetAppStartedCount(int fallback = 0)
        {
            return mStorageHelper.Get(APP_STARTED_COUNT, fallback);
        }

        /// <summary>
        /// Uses one fixed key rather than a per-device key, so each save replaces the previous
        /// active profile settings for all devices.
        /// </summary>
        public void SaveActiveProfileSettings(ProfileSettingValues activeProfileSettings)
        {
            mStorageHelper.AddOrReplace(DEVICE_ACTIVE_PROFILE_SETTINGS, activeProfileSettings, saveImmediate: true);
        }

        /// <summary>
        /// Passes null as the default, so callers must handle null when nothing has been saved yet.
        /// </summary>
        public ProfileSettingValues LoadActiveProfileSettings()
        {
            return mStorageHelper.Get<ProfileSettingValues>(DEVICE_ACTIVE_PROFILE_SETTINGS, null);
        }

        public void SaveStoredProfileSettings(ProfileSettingValues storedProfileSettings)
        {
            mStorageHelper.AddOrReplace(DEVICE_STORED_PROFILE_SETTINGS, storedProfileSettings, saveImmediate: true);
        }

        public ProfileSettingValues LoadStoredProfileSettings()
        {
            return mStorageHelper.Get<ProfileSettingValues>(DEVICE_STORED_PROFILE_SETTINGS, null);
        }

        public void SaveActiveCommonSettings(CommonSettingValues commonSettings)
        {
            mStorageHelper.AddOrReplace(DEVICE_ACTIVE_COMMON_SETTINGS, commonSettings, saveImmediate: true);
        }

        public CommonSettingValues LoadActiveCommonSettings()
        {
            return mStorageHelper.Get<CommonSettingValues>(DEVICE_ACTIVE_COMMON_SETTINGS, null);
        }

        public void SaveStoredCommonSettings(CommonSettingValues commonSettings)
        {
            mStorageHelper.AddOrReplace(DEVICE_STORED_COMMON_SETTINGS, commonSettings, saveImmediate: true);
        }

        public CommonSettingValues LoadStoredCommonSettings()
        {
            return mStorageHelper.Get<CommonSettingValues>(DEVICE_STORED_COMMON_SETTINGS, null);
        }

        #region helper functions

        /// <summary>
        /// For address "dev1" this returns "PREF_DEVICE_ADDRESS_dev1".
        /// </summary>
        string getPreferedDeviceId(string deviceAddress)
        {
            return $"{PREFERED_DEVICE_ADDRESS}_{deviceAddress}";
        }

        string getProtectedSettingsUnlockedId(string deviceAddress)
        {
            return $"{PROTECTED_SETTINGS_UNLOCKED}_{deviceAddress}";
        }

        string getRegistrationStateId(string deviceAddress)
        {
            return $"{DEVICE_REGISTRATION_STATE}_{deviceAddress}";
        }
        #endregion

    }
}
