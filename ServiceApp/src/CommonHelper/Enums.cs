namespace Utility
{
    /// <summary>
    /// Command codes for IBluetoothService.ExecuteCommand, as numbered by the device's command
    /// table (PDC_CMD_*).
    /// </summary>
    public static class Enums
    {
        public const int COMMAND_MANUAL_SHOWER_ANAL = 0;
        public const int COMMAND_MANUAL_SHOWER_LADY = 1;
        public const int COMMAND_MANUAL_DRYER = 2;
        public const int COMMAND_START_DESCALING = 6;
        public const int COMMAND_STOP_DESCALING = 8;
        public const int COMMAND_SET_ORIENTATION_LIGHT_STATE = 19;
        /// <summary>
        /// Not a device command: only the demo device knows it (test hack in MockData).
        /// </summary>
        public const int COMMAND_REQUEST_TRIAL_PERIOD_REGULAR = 100;
    }
}
