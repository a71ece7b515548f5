/*
 * Implements IBluetoothUpdateReceiver with handlers that only log that they were called, so every
 * connection, disconnection and device-info event is recorded and otherwise ignored.
 */
namespace BTLibAbstractions
{
    public class BluetoothFallbackListener : IBluetoothUpdateReceiver
    {
        #region IBluetoothUpdateReceiver implementation

        /// <summary>
        /// None of the handlers log their arguments, so device addresses, AcError details and
        /// DeviceInfo contents do not reach the log; only the call is recorded.
        /// </summary>
        public void ConnectionFailed(string deviceAddress, AcError error)
        {
            this.LogMethodCall();
        }

        public void ConnectionSuccess(string deviceAddress)
        {
            this.LogMethodCall();
        }

        public void DeviceInfoFailed(AcError error)
        {
            this.LogMethodCall();
        }

        public void DeviceInfoSuccess(DeviceInfo deviceInfo)
        {
            this.LogMethodCall();
        }

        public void DisconnectFailed(string deviceAddress, AcError error)
        {
            this.LogMethodCall();
        }

        public void DisconnectSuccess(string deviceAddress)
        {
            this.LogMethodCall();
        }

        public void DeviceDisconnected(string deviceAdress)
        {
            this.LogMethodCall();
        }

        #endregion
    }
}
