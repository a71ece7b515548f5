using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstraction", "", "Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker")]
	public interface IBleAbstraction : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='addConnectedDeviceEventsListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.IBleAbstractionConnectedDeviceEventsListener']]"
		[Register ("addConnectedDeviceEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V", "GetAddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void AddConnectedDeviceEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='addScanEventsListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.IBleAbstractionScanEventsListener']]"
		[Register ("addScanEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V", "GetAddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void AddScanEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "GetCloseHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		int Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		bool Connect (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void Disconnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='discoverServices' and count(parameter)=0]"
		[Register ("discoverServices", "()I", "GetDiscoverServicesHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		int DiscoverServices ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()I", "GetInitHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		int Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='optimizeConnection' and count(parameter)=0]"
		[Register ("optimizeConnection", "()V", "GetOptimizeConnectionHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void OptimizeConnection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='readCharacteristic' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.BleAbstractionCharacteristic']]"
		[Register ("readCharacteristic", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;)V", "GetReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void ReadCharacteristic (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='removeConnectedDeviceEventsListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.IBleAbstractionConnectedDeviceEventsListener']]"
		[Register ("removeConnectedDeviceEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V", "GetRemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void RemoveConnectedDeviceEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='removeScanEventsListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.IBleAbstractionScanEventsListener']]"
		[Register ("removeScanEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V", "GetRemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void RemoveScanEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='setCharacteristicNotification' and count(parameter)=2 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.BleAbstractionCharacteristic'] and parameter[2][@type='boolean']]"
		[Register ("setCharacteristicNotification", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;Z)Z", "GetSetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ZHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		bool SetCharacteristicNotification (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic? p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startScan", "(J)I", "GetStartScan_JHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		int StartScan (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='startScan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("startScan", "(Ljava/lang/String;J)I", "GetStartScan_Ljava_lang_String_JHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		int StartScan (string? p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()I", "GetStopScanHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		int StopScan ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='writeCharacteristic' and count(parameter)=3 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.BleAbstractionCharacteristic'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("writeCharacteristic", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;[BI)V", "GetWriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBIHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void WriteCharacteristic (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic? p0, byte[]? p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']/method[@name='writeDescriptor' and count(parameter)=2 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.BleAbstractionDescriptor'] and parameter[2][@type='byte[]']]"
		[Register ("writeDescriptor", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionDescriptor;[B)V", "GetWriteDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayBHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionInvoker, ElvoVioAndroidBLE")]
		void WriteDescriptor (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionDescriptor? p0, byte[]? p1);
	}
}
