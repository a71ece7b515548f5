/*
 * Implements IScanListener with handlers that only record the call through LogMethodCall, ignoring
 * found devices, the scan stop, and RSSI, SAP number and RS version updates.
 */
namespace BTLibAbstractions
{
    public class ScanFallbackListener : IScanListener
    {
        /// <summary>
        /// The device argument is neither logged nor kept, so nothing found during a scan is stored
        /// by this listener.
        /// </summary>
        public void foundDevice(BTDevice device)
        {
            LogExtension.LogMethodCall(this);
        }

        public void scanStopped()
        {
            LogExtension.LogMethodCall(this);
        }

        public void updateDeviceTypeFromSapNumber(string deviceAddress, string sapNumber)
        {
            LogExtension.LogMethodCall(this);
        }

        public void updateRssiForDevice(string deviceAddress, int newRssi)
        {
            LogExtension.LogMethodCall(this);
        }

        public void updateRSVersionForDevice(string deviceAddress, int rsVersion)
        {
            LogExtension.LogMethodCall(this);
        }
    }
}
