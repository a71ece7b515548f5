using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener", "", "Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker")]
	public interface IBleAbstractionScanEventsListener : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']/method[@name='onAutoScanStop' and count(parameter)=0]"
		[Register ("onAutoScanStop", "()V", "GetOnAutoScanStopHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnAutoScanStop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']/method[@name='onDeviceScan' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("onDeviceScan", "(Ljava/lang/String;Ljava/lang/String;I[B)V", "GetOnDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayBHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnDeviceScan (string? p0, string? p1, int p2, byte[]? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']/method[@name='onDeviceScanFail' and count(parameter)=0]"
		[Register ("onDeviceScanFail", "()V", "GetOnDeviceScanFailHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnDeviceScanFail ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener", "", "Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker")]
	public interface IBleAbstractionConnectedDeviceEventsListener : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onCharacteristicChange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("onCharacteristicChange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnCharacteristicChange (string? p0, string? p1, string? p2, byte[]? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onCharacteristicRead' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("onCharacteristicRead", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V", "GetOnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnCharacteristicRead (string? p0, string? p1, string? p2, byte[]? p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onCharacteristicWrite' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onCharacteristicWrite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnCharacteristicWrite (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onConnectionStateEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("onConnectionStateEvent", "(Ljava/lang/String;I)V", "GetOnConnectionStateEvent_Ljava_lang_String_IHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnConnectionStateEvent (string? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onIndicationEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onIndicationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnIndicationEnabled (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onNotificationDisabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onNotificationDisabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnNotificationDisabled (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onNotificationEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onNotificationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnNotificationEnabled (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onServicesDiscovered' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.weltavia.cymenex.bleapi.blemanager.BleAbstractionService&gt;'] and parameter[3][@type='int']]"
		[Register ("onServicesDiscovered", "(Ljava/lang/String;Ljava/util/List;I)V", "GetOnServicesDiscovered_Ljava_lang_String_Ljava_util_List_IHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnServicesDiscovered (string? p0, global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>? p1, int p2);
	}
}
