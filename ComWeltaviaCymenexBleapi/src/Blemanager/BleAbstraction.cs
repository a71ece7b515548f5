/*
 * Exposes, as C# compile-time integer constants, the result and write-type codes of the Java
 * interface named in the Register attribute, so managed code can compare returned status values by
 * name instead of by number. The codes form separate groups whose values overlap: write type 0 and
 * 1, close 0 to 2, service discovery 0 to 3, init 0 to 3 and scan 0 to 5. So a value such as 2
 * means close-already-closed, discover-not-connected, init-adapter-unavailable or scan-wrong-UUID
 * depending on which group the caller is checking. Because these are const fields, their values
 * are copied into every calling assembly at compile time, so changing one requires the callers to
 * be recompiled.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager
{
	/// <summary>
	/// Maps this managed type to the Java interface name. DoNotGenerateAcw=true stops the build
	/// from generating an Android callable wrapper for it, so no Java class is emitted for this
	/// type. The class holds only constants and carries no instance behaviour of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstraction", DoNotGenerateAcw=true)]
	public abstract class BleAbstraction : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='ABSBLE_WRITE_TYPE_NO_RESPONSE']"
		[Register ("ABSBLE_WRITE_TYPE_NO_RESPONSE")]
		public const int AbsbleWriteTypeNoResponse = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='ABSBLE_WRITE_TYPE_RESPONSE']"
		[Register ("ABSBLE_WRITE_TYPE_RESPONSE")]
		public const int AbsbleWriteTypeResponse = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_CLOSE_ALREADY_CLOSED']"
		[Register ("BLE_CLOSE_ALREADY_CLOSED")]
		public const int BleCloseAlreadyClosed = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_CLOSE_OK']"
		[Register ("BLE_CLOSE_OK")]
		public const int BleCloseOk = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_CLOSE_STILL_CONNECTED']"
		[Register ("BLE_CLOSE_STILL_CONNECTED")]
		public const int BleCloseStillConnected = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_DISCOVER_SERVICES_ERROR']"
		[Register ("BLE_DISCOVER_SERVICES_ERROR")]
		public const int BleDiscoverServicesError = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_DISCOVER_SERVICES_NOT_CONNECTED']"
		[Register ("BLE_DISCOVER_SERVICES_NOT_CONNECTED")]
		public const int BleDiscoverServicesNotConnected = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_DISCOVER_SERVICES_NOT_INITED']"
		[Register ("BLE_DISCOVER_SERVICES_NOT_INITED")]
		public const int BleDiscoverServicesNotInited = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_DISCOVER_SERVICES_OK']"
		[Register ("BLE_DISCOVER_SERVICES_OK")]
		public const int BleDiscoverServicesOk = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_INIT_RESULT_ADAPTER_DISABLED']"
		[Register ("BLE_INIT_RESULT_ADAPTER_DISABLED")]
		public const int BleInitResultAdapterDisabled = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_INIT_RESULT_ADAPTER_UNAVAILABLE']"
		[Register ("BLE_INIT_RESULT_ADAPTER_UNAVAILABLE")]
		public const int BleInitResultAdapterUnavailable = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_INIT_RESULT_SERVICE_UNAVAILABLE']"
		[Register ("BLE_INIT_RESULT_SERVICE_UNAVAILABLE")]
		public const int BleInitResultServiceUnavailable = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_INIT_RESULT_SUCCESS']"
		[Register ("BLE_INIT_RESULT_SUCCESS")]
		public const int BleInitResultSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_SCAN_ALREADY_ACTIVE']"
		[Register ("BLE_SCAN_ALREADY_ACTIVE")]
		public const int BleScanAlreadyActive = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_SCAN_NOT_AVAILABLE']"
		[Register ("BLE_SCAN_NOT_AVAILABLE")]
		public const int BleScanNotAvailable = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_SCAN_NOT_INITED']"
		[Register ("BLE_SCAN_NOT_INITED")]
		public const int BleScanNotInited = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_SCAN_OK']"
		[Register ("BLE_SCAN_OK")]
		public const int BleScanOk = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_SCAN_REQ_ERROR']"
		[Register ("BLE_SCAN_REQ_ERROR")]
		public const int BleScanReqError = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='IBleAbstraction']/field[@name='BLE_SCAN_WRONG_UUID']"
		[Register ("BLE_SCAN_WRONG_UUID")]
		public const int BleScanWrongUuid = (int) 2;

		/// <summary>
		/// Internal, so that together with abstract no code outside this assembly can derive from
		/// the type or create it. It exists only to carry the constants above.
		/// </summary>
		internal BleAbstraction () {}
	}

	/// <summary>
	/// Same Java mapping as the class above, under a second name. The Obsolete attribute with its
	/// error flag set to true turns any reference to this type into a compile error, directing
	/// callers to BleAbstraction.
	/// </summary>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstraction", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'BleAbstraction' type. This type will be removed in a future release.", true)]
	public abstract class BleAbstractionConsts : BleAbstraction {
		/// <summary>
		/// Private, so no other type can derive from or instantiate this one. It adds nothing
		/// beyond the constants it inherits.
		/// </summary>
		BleAbstractionConsts ()
			: base ()
		{
		}

	}
}
