using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Java.Util;
using Com.Weltavia.Cymenex.Bleapi.Bleproxi;
using Android.Locations;
using BTLibAbstractions;

namespace BTLibWrapperAndroid
{
	/// <summary>
	/// Holds the proxy and uploader that LannoNoService forwards to; both must come from the same
	/// helper so commands and uploads use one connection.
	/// </summary>
	public interface IBleHelper
	{
		Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi GacProxi { get; }

		Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader GacBleUploader { get; }

		/// <summary>
		/// scanTime bounds how long the scan runs; serviceUuidFilter limits results to devices
		/// advertising that service.
		/// </summary>
		void StartLeDeviceScan (long scanTime, string serviceUuidFilter);
		void StopLeDeviceScan ();
		void Connect (string btAddress);
		void Disconnect ();
		void DeviceDisconnected ();
		void ScanForBulkService ();
		void RegisterToBulkService (string btAddress);
	}
}
