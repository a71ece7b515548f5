/*
 * Passes connect and disconnect requests to the Bluetooth LE plugin that ServiceProvider currently
 * returns, and forwards the plugin's answers to a single listener by posting them to the main
 * thread. Connect and Disconnect both make this object the plugin's update receiver before they
 * call it, so the answers come back here. Connect replaces the stored listener and Disconnect
 * keeps it, so disconnect events go to whoever called Connect last. The device info callbacks only
 * write to the log.
 */
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Connects to and disconnects from a device through the active plugin and passes the
    /// connection events on to the listener of the last Connect, on the main thread.
    /// </summary>
    public class AcConnectService : IBluetoothUpdateReceiver
    {
        /// <summary>
        /// Created on the first read of Instance and never reset here, so every caller shares one
        /// listener slot.
        /// </summary>
        private static AcConnectService mInstance;

        /// <summary>
        /// Null until the first Connect; while it is null, every event is logged and then dropped
        /// by the null-conditional call.
        /// </summary>
        private Listener listener;

        public static AcConnectService Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new AcConnectService();
                return mInstance;
            }
        }

        /// <summary>
        /// The device must have been found by the latest scan of the plugin.
        /// </summary>
        public void Connect(string deviceAddress, Listener listener)
        {
            this.Log(deviceAddress);
            this.listener = listener;
            var btService = ServiceProvider.BluetoothLePlugin;
            // The plugin has one receiver property, and it is set on every call so that this
            // connect's answers reach this object and not an earlier receiver.
            btService.BluetoothUpdateReceiver = this;
            btService.Connect(deviceAddress);
        }

        public void Disconnect()
        {
            this.LogMethodCall();
            var btService = ServiceProvider.BluetoothLePlugin;
            // Set again for the same reason as in Connect, so a disconnect made before any Connect
            // still reports here.
            btService.BluetoothUpdateReceiver = this;
            btService.Disconnect();
        }

        public bool IsConnectedToAddress(string deviceAddress)
        {
            // Asks the plugin directly; the answer does not depend on a Connect having gone
            // through this class.
            return ServiceProvider.BluetoothLePlugin.IsConnected(deviceAddress);
        }

        #region IBluetoothUpdateReceiver

        public void ConnectionSuccess(string deviceAddress)
        {
            this.Log(deviceAddress);
            // The listener is captured before posting, so a Connect that runs before the posted
            // action cannot send this event to the new listener.
            var l = listener;
            MethodUtils.CallActionOnMainThread(() => l?.OnConnectionSuccess(deviceAddress));
        }

        public void ConnectionFailed(string deviceAddress, AcError error)
        {
            this.Log($"{deviceAddress}: {error?.Message}");
            var l = listener;
            MethodUtils.CallActionOnMainThread(() => l?.OnConnectionFailed(deviceAddress, error));
        }

        public void DisconnectSuccess(string deviceAddress)
        {
            this.Log(deviceAddress);
            var l = listener;
            MethodUtils.CallActionOnMainThread(() => l?.OnDisconnectSuccess(deviceAddress));
        }

        public void DisconnectFailed(string deviceAddress, AcError error)
        {
            this.Log($"{deviceAddress}: {error?.Message}");
            var l = listener;
            MethodUtils.CallActionOnMainThread(() => l?.OnDisconnectFailed(deviceAddress, error));
        }

        public void DeviceDisconnected(string deviceAddress)
        {
            this.Log(deviceAddress);
            var l = listener;
            MethodUtils.CallActionOnMainThread(() => l?.OnDeviceDisconnected(deviceAddress));
        }

        /// <summary>
        /// Device info is read through the operation queue; these only log.
        /// </summary>
        public void DeviceInfoSuccess(DeviceInfo deviceInfo)
        {
            this.LogMethodCall();
        }

        public void DeviceInfoFailed(AcError error)
        {
            this.Log(error?.Message);
        }

        #endregion

        public interface Listener
        {
            void OnConnectionSuccess(string deviceAddress);

            void OnConnectionFailed(string deviceAddress, AcError error);

            void OnDisconnectSuccess(string deviceAddress);

            void OnDisconnectFailed(string deviceAddress, AcError error);

            void OnDeviceDisconnected(string deviceAddress);
        }
    }
}
