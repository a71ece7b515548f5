// Stand-in for the Android platform's Bluetooth API, Mono.Android's Android.Bluetooth and Android.Bluetooth.LE.
// The phone has a Bluetooth radio, switched on; there is no device in reach, and the scanning and GATT work is
// the Java BLE library's, which does not exist here.
using System;
using Android.Runtime;

namespace Android.Bluetooth
{
	public class BluetoothManager : Java.Lang.Object
	{
		readonly BluetoothAdapter adapter = new BluetoothAdapter ();

		public BluetoothAdapter Adapter => adapter;
	}

	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";

		readonly bool enabled = true;

		public bool IsEnabled => enabled;
	}

	public class BluetoothGatt : Java.Lang.Object
	{
	}

	public class BluetoothGattCharacteristic : Java.Lang.Object
	{
	}

	public class BluetoothGattDescriptor : Java.Lang.Object
	{
	}

	public abstract class BluetoothGattCallback : Java.Lang.Object
	{
		public BluetoothGattCallback () { }

		protected BluetoothGattCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Bluetooth.LE
{
	/// <summary>Present so that "using Android.Bluetooth.LE;" resolves; scans are the Java library's.</summary>
	public sealed class BluetoothLeScanner : Java.Lang.Object
	{
	}
}
