namespace BTLibAbstractions
{
    /// <summary>
    /// Interface for connection state notifications
    /// </summary>
    public interface IBluetoothUpdateReceiver
    {
        void ConnectionSuccess(string deviceAddress);
        void ConnectionFailed(string deviceAddress, AcError error);

        void DisconnectSuccess(string deviceAddress);
        void DisconnectFailed(string deviceAddress, AcError error);

        /// <summary>
        /// The connection dropped without a Disconnect call.
        /// </summary>
        void DeviceDisconnected(string deviceAddress);

        void DeviceInfoSuccess(DeviceInfo deviceInfo);
        void DeviceInfoFailed(AcError error);
    }
}
