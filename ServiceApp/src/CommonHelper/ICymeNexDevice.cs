/*
 * Describes a connectable device: its connection and initialization state, per-node info keyed by
 * int, BLE info and device type. Connect and Disconnect report their outcome through optional
 * callbacks, and the firmware-compression check also answers through a callback.
 */
using System;
using System.Collections.Generic;
using BTLibAbstractions;

namespace CommonHelper
{   
    public interface ICymeNexDevice
    {
        Boolean IsConnected { get; }

        System.Collections.Generic.Dictionary<int, NodeInfo> NodesInfo { get; }

        BleInfo BleInfo { get; }

        DeviceType AcDeviceType { get; }

        void ForceInitializeWithDeviceInProximity();

        bool IsInitialized { get; }

        void Connect(System.Action onConnectSuccess = null, Action<AcError> onConnectFailed = null, bool fillExtendedStatistics = true);

        void Disconnect(System.Action onDisconnectSuccess = null, Action<AcError> onDisconnectFailed = null);     

        bool HasMinRs { get; }

        void getFirmwareCompressionSupported(Action<bool> onFinished);
    }
}
