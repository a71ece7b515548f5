using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Wrapper that brings all device setting classes into one class
    /// </summary>
    public class DeviceSettings
    {
        /// <summary>
        /// Handles device setting part that uses ActiveProfileSettings
        /// </summary>
        public ActiveProfileSettings ActiveProfileSettings { get; private set; }
        /// <summary>
        /// Handles device setting part that uses StoredProfileSettings
        /// </summary>
        public StoredProfileSettings StoredProfileSettings { get; private set; }
        /// <summary>
        /// Handles device setting part that uses ActiveCommonSettings
        /// </summary>
        public ActiveCommonSettings ActiveCommonSettings { get; private set; }
        /// <summary>
        /// Handles device setting part that uses StoredCommonSettings
        /// </summary>
        public StoredCommonSettings StoredCommonSettings { get; private set; }

        /// <summary>
        /// Creates a new instance holding all available device setting containers
        /// </summary>
        /// <param name="btService">Service instance to communicate with devices</param>
        public DeviceSettings(IBluetoothService btService)
        {
            // Load current settings from device persistance
            ActiveProfileSettings = new ActiveProfileSettings(btService, null);
            // Each container loads its own persisted state, or its defaults, when no values are
            // passed in.
            StoredProfileSettings = new StoredProfileSettings(btService, null);
            ActiveCommonSettings = new ActiveCommonSettings(btService, null);
            StoredCommonSettings = new StoredCommonSettings(btService, null);
        }

        /// <summary>
        /// Saves all possible device settings persistent on the phone
        /// </summary>
        public void Save()
        {
            // Only the phone-side cache is written; nothing is sent to the device here.
            ActiveProfileSettings.Save();
            StoredProfileSettings.Save();
            ActiveCommonSettings.Save();
            StoredCommonSettings.Save();
        }
    }
}
