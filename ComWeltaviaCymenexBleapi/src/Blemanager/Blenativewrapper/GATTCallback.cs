namespace Com.Weltavia.Cymenex.Bleapi.Blemanager.Blenativewrapper {
[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/blenativewrapper/GATTCallback", DoNotGenerateAcw=true)]
public partial class GATTCallback : global::Android.Bluetooth.BluetoothGattCallback {
}
}
