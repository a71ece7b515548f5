using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Blebulk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferHandlerListener']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferHandlerListener", "", "Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListenerInvoker")]
	public interface IBleBulkTransferHandlerListener : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferHandlerListener']/method[@name='onConnect' and count(parameter)=0]"
		[Register ("onConnect", "()V", "GetOnConnectHandler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListenerInvoker, ElvoVioAndroidBLE")]
		void OnConnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferHandlerListener']/method[@name='onDisconnect' and count(parameter)=0]"
		[Register ("onDisconnect", "()V", "GetOnDisconnectHandler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListenerInvoker, ElvoVioAndroidBLE")]
		void OnDisconnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/interface[@name='IBleBulkTransferHandlerListener']/method[@name='onReceivedData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onReceivedData", "([B)V", "GetOnReceivedData_arrayBHandler:Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListenerInvoker, ElvoVioAndroidBLE")]
		void OnReceivedData (byte[]? p0);
	}
}
