namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{
    //
    // Summary:
    //     com/weltavia/cymenex/bleapi/bleproxi/BleMessageLayerDelegate
    [global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/BleMessageLayerDelegate", "", "Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegateInvoker")]
    public interface IBleMessageLayerDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        //
        // Summary:
        //     didDisconnected
        [global::Android.Runtime.Register ("didDisconnected", "()V", "GetDidDisconnectedHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegateInvoker, ElvoVioAndroidBLE")]
        void DidDisconnected ();

        //
        // Summary:
        //     didReceiveErrorStatus
        [global::Android.Runtime.Register ("didReceiveErrorStatus", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegateInvoker, ElvoVioAndroidBLE")]
        void DidReceiveErrorStatus (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0);

        //
        // Summary:
        //     didReceiveProtocolNotification
        [global::Android.Runtime.Register ("didReceiveProtocolNotification", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegateInvoker, ElvoVioAndroidBLE")]
        void DidReceiveProtocolNotification (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

        //
        // Summary:
        //     didReceiveProtocolRequest
        [global::Android.Runtime.Register ("didReceiveProtocolRequest", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegateInvoker, ElvoVioAndroidBLE")]
        void DidReceiveProtocolRequest (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

        //
        // Summary:
        //     didReceiveProtocolResponse
        [global::Android.Runtime.Register ("didReceiveProtocolResponse", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegateInvoker, ElvoVioAndroidBLE")]
        void DidReceiveProtocolResponse (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

        //
        // Summary:
        //     didSendProtocolNotification
        [global::Android.Runtime.Register ("didSendProtocolNotification", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegateInvoker, ElvoVioAndroidBLE")]
        void DidSendProtocolNotification (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0);
    }
    //
    // Summary:
    //     com/weltavia/cymenex/bleapi/bleproxi/BlePeripheralDelegate
    [global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/BlePeripheralDelegate", "", "Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBlePeripheralDelegateInvoker")]
    public interface IBlePeripheralDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        //
        // Summary:
        //     didDisconnectFromServices
        [global::Android.Runtime.Register ("didDisconnectFromServices", "()V", "GetDidDisconnectFromServicesHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBlePeripheralDelegateInvoker, ElvoVioAndroidBLE")]
        void DidDisconnectFromServices ();

        //
        // Summary:
        //     didDiscoverServices
        [global::Android.Runtime.Register ("didDiscoverServices", "(Landroid/bluetooth/BluetoothGatt;I)V", "GetDidDiscoverServices_Landroid_bluetooth_BluetoothGatt_IHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBlePeripheralDelegateInvoker, ElvoVioAndroidBLE")]
        void DidDiscoverServices (global::Android.Bluetooth.BluetoothGatt p0, int p1);

        //
        // Summary:
        //     didUpdateValueForCharacteristic
        [global::Android.Runtime.Register ("didUpdateValueForCharacteristic", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidUpdateValueForCharacteristic_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBlePeripheralDelegateInvoker, ElvoVioAndroidBLE")]
        void DidUpdateValueForCharacteristic (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

        //
        // Summary:
        //     didWriteCharacteristic
        [global::Android.Runtime.Register ("didWriteCharacteristic", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;I)V", "GetDidWriteCharacteristic_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattCharacteristic_IHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBlePeripheralDelegateInvoker, ElvoVioAndroidBLE")]
        void DidWriteCharacteristic (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattCharacteristic p1, int p2);

        //
        // Summary:
        //     didWriteDescriptor
        [global::Android.Runtime.Register ("didWriteDescriptor", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattDescriptor;I)V", "GetDidWriteDescriptor_Landroid_bluetooth_BluetoothGatt_Landroid_bluetooth_BluetoothGattDescriptor_IHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBlePeripheralDelegateInvoker, ElvoVioAndroidBLE")]
        void DidWriteDescriptor (global::Android.Bluetooth.BluetoothGatt p0, global::Android.Bluetooth.BluetoothGattDescriptor p1, int p2);
    }
    //
    // Summary:
    //     com/weltavia/cymenex/bleapi/bleproxi/BleTlServiceDelegate
    [global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/BleTlServiceDelegate", "", "Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleTlServiceDelegateInvoker")]
    public interface IBleTlServiceDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        //
        // Summary:
        //     pMsgRecvCompleteCb
        [global::Android.Runtime.Register ("pMsgRecvCompleteCb", "(BZS[B)V", "GetPMsgRecvCompleteCb_BZSarrayBHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleTlServiceDelegateInvoker, ElvoVioAndroidBLE")]
        void PMsgRecvCompleteCb (sbyte p0, bool p1, short p2, byte[] p3);

        //
        // Summary:
        //     pMsgSendCompleteCb
        [global::Android.Runtime.Register ("pMsgSendCompleteCb", "(B)V", "GetPMsgSendCompleteCb_BHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleTlServiceDelegateInvoker, ElvoVioAndroidBLE")]
        void PMsgSendCompleteCb (sbyte p0);
    }
    //
    // Summary:
    //     com/weltavia/cymenex/bleapi/bleproxi/BleUploaderDelegate
    [global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/BleUploaderDelegate", "", "Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegateInvoker")]
    public interface IBleUploaderDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        //
        // Summary:
        //     didWriteBytesOfTotal
        [global::Android.Runtime.Register ("didWriteBytesOfTotal", "(II)V", "GetDidWriteBytesOfTotal_IIHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegateInvoker, ElvoVioAndroidBLE")]
        void DidWriteBytesOfTotal (int p0, int p1);
    }
}
