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

	// No event of the owning class hooks this listener, so there are no handlers to raise.
	[global::Android.Runtime.Register ("mono/com/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferHandlerListenerImplementor")]
	internal sealed partial class IBleBulkTransferHandlerListenerImplementor : global::Java.Lang.Object, IBleBulkTransferHandlerListener {

		object sender;

		public IBleBulkTransferHandlerListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferHandlerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnConnect () { }
		public void OnDisconnect () { }
		public void OnReceivedData (byte[] p0) { }
	}
}
