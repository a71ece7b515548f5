using BTLibAbstractions;

namespace ServiceApp.Utils
{
    /// <summary>
    /// App-wide constants: file and folder names inside the app data, timeouts in milliseconds and
    /// message names used for notifications.
    /// </summary>
    public static class Const
    {
        public const string ApplicationURL = "https://service-test.example/";

        /// <summary>
        /// Bluetooth scan timeout in milliseconds (3 seconds).
        /// </summary>
        public const int BTScanTimeoutDuration = 3000;
        /// <summary>
        /// Delay in milliseconds (6 seconds) used around a device reboot.
        /// </summary>
        public const int RebootDelayMillis = 6000;

        public const string AppDataZipFile = "appdata.zip";
        public const string PatternMapJsonFile = "patternmap.json";
        public const string CodeMapJsonFile = "codemap.json";
        public const string SettingsJsonFile = "settings.json";
        /// <summary>
        /// The folder name carries a version part, so renaming it changes where firmware files are
        /// looked up.
        /// </summary>
        public const string FirmwareFolder = "firmware_2.0";
        public const string FirmwareWithSapFolder = "FirmwareWithSap";
        /// <summary>
        /// Version table read by DeviceFirmwareVersionHelper, which expects one header row and '|'
        /// as the column separator.
        /// </summary>
        public const string FirmwareVersionCSV = "FWPackageVersion.csv";
        public const string ErrorInfosFolder = "errorinfo";
        public const string LocaFolder = "loca";
        /// <summary>
        /// Paths with a '/' are relative paths below the app data root, not plain folder names.
        /// </summary>
        public const string HelpFolder = "infos/help";
        public const string ImprintFolder = "infos/imprint";
        public const string LegalFolder = "infos/legal";
        public const string PrivacyFolder = "infos/privacy";
        public const string LannoNoFolder = "mera";
        public const string LannoNoFloorstandingFolder = "mera_floorstanding";
        public const string AcTumaFolder = "tuma";
        public const string AcTumaClassicFolder = "tuma_classic";
        public const string AcSelaComfortFolder = "sela_comfort";
        public const string HtmlSuffix = ".html";

        #region notification constants

        /// <summary>
        /// Notification sent when the menu item was clicked;
        /// </summary>
        public const string NOTIFICATION_MENU_ITEM_CLICKED = "NOTIFICATION_MENU_ITEM_CLICKED";

        /// <summary>
        /// Notification sent when the navigation should be performed;
        /// </summary>
        public const string NOTIFICATION_NAVIGATE_TO_PAGE = "NOTIFICATION_NAVIGATE_TO_PAGE";

        /// <summary>
        /// Message names are compared as strings, so each value must stay unique and match what
        /// senders and subscribers use.
        /// </summary>
        public const string NOTIFICATION_PUSH_PAGE_TO_ROOT = "NOTIFICATION_PUSH_PAGE_TO_ROOT"; 
        
        public const string NOTIFICATION_LOCK_MENU = "NOTIFICATION_LOCK_MENU";
        public const string NOTIFICATION_UNLOCK_MENU = "NOTIFICATION_UNLOCK_MENU";
        
        /// <summary>
        /// Notification send if connection state has changed and we did not request it.
        /// </summary>
        public const string NOTIFICATION_DEVICE_CONNECTION_STATE_CHANGED = "NOTIFICATION_DEVICE_CONNECTION_STATE_CHANGED";

        /// <summary>
        /// Notification send if the BTLE module was succesfully connected to the AcDevice.
        /// </summary>
        public const string NOTIFICATION_DEVICE_CONNECT_SUCCESS = "NOTIFICATION_DEVICE_CONNECT_SUCCESS";

        /// <summary>
        /// Notification send if the BTLE module failed to connect to the AcDevice.
        /// </summary>
        public const string NOTIFICATION_DEVICE_CONNECT_FAILED = "NOTIFICATION_DEVICE_CONNECT_FAILED";

        /// <summary>
        /// Notification send if the BTLE module was succesfully disconnected from the AcDevice (btle connection).
        /// </summary>
        public const string NOTIFICATION_DEVICE_DISCONNECT_SUCCESS = "NOTIFICATION_DEVICE_DISCONNECT_SUCCESS";

        /// <summary>
        /// Notification send if the BTLE module failed to disconnect from the AcDevice (btle connection).
        /// </summary>
        public const string NOTIFICATION_DEVICE_DISCONNECT_FAILED = "NOTIFICATION_DEVICE_DISCONNECT_FAILED";

        /// <summary>
        /// Notification send if the BTLE module lost its connection to the AcDevice.
        /// </summary>
        public const string NOTIFICATION_DEVICE_CONNECTION_LOST = "NOTIFICATION_DEVICE_CONNECTION_LOST";

        /// <summary>
        /// Posted when a connection is lost as part of a device reset, so it can be told apart from
        /// NOTIFICATION_DEVICE_CONNECTION_LOST.
        /// </summary>
        public const string NOTIFICATION_DEVICE_RESET_CONNECTION_LOST = "NOTIFICATION_DEVICE_RESET_CONNECTION_LOST";

        /// <summary>
        /// Notification send to report the progress of connecting to the AcDevice.
        /// </summary>
        public const string NOTIFICATION_DEVICE_CONNECTION_PROGRESS = "NOTIFICATION_DEVICE_CONNECTION_PROGRESS";

        /// <summary>
        /// Notification sent when the app is fully started.
        /// </summary>
        public const string NOTIFICATION_APP_START = "NOTIFICATION_APP_START";

        /// <summary>
        /// Notification sent when the app is going to sleep.
        /// </summary>
        public const string NOTIFICATION_APP_SLEEP = "NOTIFICATION_APP_SLEEP";

        /// <summary>
        /// Notification sent when the app is resumed after sleeping.
        /// </summary>
        public const string NOTIFICATION_APP_RESUME = "NOTIFICATION_APP_RESUME";
                        
        /// <summary>
        /// Message names for the stages of a node firmware update.
        /// </summary>
        public const string NOTIFICATION_NODE_UPDATE_STARTED = "NOTIFICATION_NODE_UPDATE_STARTED";

        public const string NOTIFICATION_NODE_UPDATE_SUCCESS = "NOTIFICATION_NODE_UPDATE_SUCCESS";

        public const string NOTIFICATION_NODE_UPDATE_FAILED = "NOTIFICATION_NODE_UPDATE_FAILED";

        /// <summary>
        /// Helper to center access to shortdate format
        /// </summary>
        public const string SHORT_DATE_FORMAT = "dd.MM.yy";


        #endregion
        
        /// <summary>
        /// Default invalid value for times.
        /// </summary>
        public static int INVALID_TIME = -1;

        /// <summary>
        /// Default invalid value for int types.
        /// </summary>
        public static int INVALID_INT_VALUE = -1;

        /// <summary>
        /// Default invalid value for long types.
        /// </summary>
        public static long INVALID_LONG_VALUE = -1;
    }
}
