using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Blebulk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferInitiatorListener", "", "Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker")]
	public interface IBleBulkTransferInitiatorListener : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']/method[@name='onConnect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onConnect", "(Ljava/lang/String;)V", "GetOnConnect_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker, ElvoVioAndroidBLE")]
		void OnConnect (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']/method[@name='onDeviceScan' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("onDeviceScan", "(Ljava/lang/String;Ljava/lang/String;I[B)V", "GetOnDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayBHandler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker, ElvoVioAndroidBLE")]
		void OnDeviceScan (string? p0, string? p1, int p2, byte[]? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']/method[@name='onDeviceScanError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onDeviceScanError", "(Ljava/lang/String;)V", "GetOnDeviceScanError_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker, ElvoVioAndroidBLE")]
		void OnDeviceScanError (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']/method[@name='onDisconnect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onDisconnect", "(Ljava/lang/String;)V", "GetOnDisconnect_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker, ElvoVioAndroidBLE")]
		void OnDisconnect (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']/method[@name='onEndOfScan' and count(parameter)=0]"
		[Register ("onEndOfScan", "()V", "GetOnEndOfScanHandler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker, ElvoVioAndroidBLE")]
		void OnEndOfScan ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']/method[@name='onRegistered' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRegistered", "(Ljava/lang/String;)V", "GetOnRegistered_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker, ElvoVioAndroidBLE")]
		void OnRegistered (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferInitiatorListener']/method[@name='onServiceDiscovered' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("onServiceDiscovered", "(Ljava/lang/String;Z)V", "GetOnServiceDiscovered_Ljava_lang_String_ZHandler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListenerInvoker, ElvoVioAndroidBLE")]
		void OnServiceDiscovered (string? p0, bool p1);
	}

	// No event of the owning class hooks this listener, so there are no handlers to raise.
	[global::Android.Runtime.Register ("mono/com/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferInitiatorListenerImplementor")]
	internal sealed partial class IBleBulkTransferInitiatorListenerImplementor : global::Java.Lang.Object, IBleBulkTransferInitiatorListener {

		object sender;

		public IBleBulkTransferInitiatorListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferInitiatorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnConnect (string p0) { }
		public void OnDeviceScan (string p0, string p1, int p2, byte[] p3) { }
		public void OnDeviceScanError (string p0) { }
		public void OnDisconnect (string p0) { }
		public void OnEndOfScan () { }
		public void OnRegistered (string p0) { }
		public void OnServiceDiscovered (string p0, bool p1) { }
	}
}
