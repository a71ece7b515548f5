namespace BTLibAbstractions
{
    /// <summary>
    /// Interface for notifications about found (discovered) devices during scanning
    /// </summary>
    public interface IScanListener
    {
        /// <summary>
        /// Members here are camelCase, unlike the other listeners, and implementers must match
        /// these exact names.
        /// </summary>
        void foundDevice(BTDevice device);

        /// <summary>
        /// Updates identify a device by its address string, so they apply to a device earlier
        /// passed to foundDevice with that address.
        /// </summary>
        void updateRssiForDevice(string deviceAddress, int newRssi);

        void updateRSVersionForDevice(string deviceAddress, int rsVersion);

        void updateDeviceTypeFromSapNumber(string deviceAddress, string sapNumber);

        void scanStopped();
    }
}
