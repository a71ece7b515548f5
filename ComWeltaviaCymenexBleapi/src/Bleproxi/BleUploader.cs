/*
 * Wraps a Java uploader class so managed code can call it through JNI, and lets Java call back
 * into managed overrides of the same methods. Each public method builds a JNI argument array,
 * looks up the Java method by its name-and-signature string in the static _members table, and
 * invokes it on this object's handle. Byte arrays are copied into a new Java array for the call
 * and copied back afterwards, so changes made on the Java side reach the caller's array. Each
 * overridable method also has a cached delegate and a static n_ entry point, which Java reaches
 * through the handler named in the Register attribute. That entry point finds the managed wrapper
 * and calls the virtual method, so a subclass override runs. An instance comes either from the
 * public constructor, which creates the Java object, or from the protected one, which wraps an
 * existing handle.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/BleUploader", DoNotGenerateAcw=true)]
	public class BleUploader : global::Java.Lang.Object {



		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='BTB_SEG_BLOCKSIZE']"
		[Register ("BTB_SEG_BLOCKSIZE")]
		public const short BtbSegBlocksize = (short) 192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='BTB_SEG_COUNT']"
		[Register ("BTB_SEG_COUNT")]
		public const short BtbSegCount = (short) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='BTB_TOTAL_RETRY_CNT']"
		[Register ("BTB_TOTAL_RETRY_CNT")]
		public const short BtbTotalRetryCnt = (short) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='E_IDLE']"
		[Register ("E_IDLE")]
		public const short EIdle = (short) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='E_SENDINGMANIFEST']"
		[Register ("E_SENDINGMANIFEST")]
		public const short ESendingmanifest = (short) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='E_SENDINGSEGMENTS']"
		[Register ("E_SENDINGSEGMENTS")]
		public const short ESendingsegments = (short) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='E_UPREQSENT']"
		[Register ("E_UPREQSENT")]
		public const short EUpreqsent = (short) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='E_WAITACK']"
		[Register ("E_WAITACK")]
		public const short EWaitack = (short) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='S_IDLE']"
		[Register ("S_IDLE")]
		public const short SIdle = (short) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='S_SENDINGMANIFEST']"
		[Register ("S_SENDINGMANIFEST")]
		public const short SSendingmanifest = (short) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='S_SENDINGSEGMENTS']"
		[Register ("S_SENDINGSEGMENTS")]
		public const short SSendingsegments = (short) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='S_UPREQSENT']"
		[Register ("S_UPREQSENT")]
		public const short SUpreqsent = (short) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='S_WAITACK']"
		[Register ("S_WAITACK")]
		public const short SWaitack = (short) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/field[@name='TX_BUFSIZE']"
		[Register ("TX_BUFSIZE")]
		public const short TxBufsize = (short) 212;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='addProgressListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.BleUploaderDelegate']]"
		[Register ("addProgressListener", "(Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploaderDelegate;)V", "GetAddProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_Handler")]
		public virtual unsafe void AddProgressListener (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegate? @delegate)
		{
			// The key is the Java method name, a dot, then its JNI signature: here one object
			// argument and a void return, as in "btb_uploadData.([BBB)I", which takes a byte array
			// and two bytes and returns an int. It must match the Java method exactly, or the
			// lookup fails when the call is made.
			const string __id = "addProgressListener.(Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploaderDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as IntPtr.Zero, which Java sees as null. The explicit
				// cast throws InvalidCastException if the interface is implemented by a type that
				// does not derive from Java.Lang.Object, because only such a type has a JNI
				// handle.
				__args [0] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's wrapper reachable until the Java call has returned, so the
				// garbage collector cannot release the handle while Java is still using it.
				global::System.GC.KeepAlive (@delegate);
			}
		}

		/// <summary>
		/// Created once and shared by every instance, so repeated registrations with the Java side
		/// reuse the same delegate.
		/// </summary>
		static Delegate? cb_addProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the handler name given in the Register attribute above.
		/// It must keep that exact name for Java-side overrides to reach managed code.
		/// </summary>
		static Delegate GetAddProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_Handler ()
		{
			if (cb_addProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_ == null)
				cb_addProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_);
			return cb_addProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_;
		}

		/// <summary>
		/// Entry point Java calls with raw JNI handles. It turns them back into managed objects and
		/// dispatches through the virtual method, so an override in a managed subclass is the code
		/// that runs.
		/// </summary>
		static void n_AddProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			// DoNotTransfer leaves ownership of the incoming references with the Java caller, so
			// the wrapper does not free them. The null-forgiving operator assumes Java never calls
			// this with a null receiver.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader? __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegate? @delegate = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.AddProgressListener (@delegate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='btb_eventDidReceiveAckWithError' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='byte[]']]"
		[Register ("btb_eventDidReceiveAckWithError", "(S[B)V", "GetBtb_eventDidReceiveAckWithError_SarrayBHandler")]
		public virtual unsafe void Btb_eventDidReceiveAckWithError (short nError, byte[]? pAckData)
		{
			const string __id = "btb_eventDidReceiveAckWithError.(S[B)V";
			// The managed bytes are copied into a fresh Java array, because Java cannot read the
			// managed array directly.
			IntPtr native_pAckData = JNIEnv.NewArray (pAckData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nError);
				__args [1] = new JniArgumentValue (native_pAckData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release only happen when an array was passed. Copying back makes
				// any change Java made to the array visible to the caller. Deleting the local
				// reference stops references from piling up when this is called in a loop from
				// managed code.
				if (pAckData != null) {
					JNIEnv.CopyArray (native_pAckData, pAckData);
					JNIEnv.DeleteLocalRef (native_pAckData);
				}
				// Keeps the managed array alive until the copy-back above has finished.
				global::System.GC.KeepAlive (pAckData);
			}
		}

		static Delegate? cb_btb_eventDidReceiveAckWithError_SarrayB;
#pragma warning disable 0169
		static Delegate GetBtb_eventDidReceiveAckWithError_SarrayBHandler ()
		{
			if (cb_btb_eventDidReceiveAckWithError_SarrayB == null)
				cb_btb_eventDidReceiveAckWithError_SarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSL_V) n_Btb_eventDidReceiveAckWithError_SarrayB);
			return cb_btb_eventDidReceiveAckWithError_SarrayB;
		}

		static void n_Btb_eventDidReceiveAckWithError_SarrayB (IntPtr jnienv, IntPtr native__this, short nError, IntPtr native_pAckData)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader? __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's array is copied into a new managed array, so the override works on a copy
			// rather than on Java's memory.
			byte[]? pAckData = (byte[]?) JNIEnv.GetArray (native_pAckData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Btb_eventDidReceiveAckWithError (nError, pAckData);
			// Writes the override's changes back into Java's array, so the Java caller sees them;
			// without this, edits made by managed code would be lost.
			if (pAckData != null)
				JNIEnv.CopyArray (pAckData, native_pAckData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='btb_eventInitiateUpload' and count(parameter)=0]"
		[Register ("btb_eventInitiateUpload", "()V", "GetBtb_eventInitiateUploadHandler")]
		public virtual unsafe void Btb_eventInitiateUpload ()
		{
			const string __id = "btb_eventInitiateUpload.()V";
			// A method with no parameters passes null instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_btb_eventInitiateUpload;
#pragma warning disable 0169
		static Delegate GetBtb_eventInitiateUploadHandler ()
		{
			if (cb_btb_eventInitiateUpload == null)
				cb_btb_eventInitiateUpload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Btb_eventInitiateUpload);
			return cb_btb_eventInitiateUpload;
		}

		static void n_Btb_eventInitiateUpload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader? __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Btb_eventInitiateUpload ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='btb_eventResetUpload' and count(parameter)=0]"
		[Register ("btb_eventResetUpload", "()V", "GetBtb_eventResetUploadHandler")]
		public virtual unsafe void Btb_eventResetUpload ()
		{
			const string __id = "btb_eventResetUpload.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_btb_eventResetUpload;
#pragma warning disable 0169
		static Delegate GetBtb_eventResetUploadHandler ()
		{
			if (cb_btb_eventResetUpload == null)
				cb_btb_eventResetUpload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Btb_eventResetUpload);
			return cb_btb_eventResetUpload;
		}

		static void n_Btb_eventResetUpload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader? __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Btb_eventResetUpload ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='btb_uploadData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("btb_uploadData", "([BBB)I", "GetBtb_uploadData_arrayBBBHandler")]
		public virtual unsafe int Btb_uploadData (byte[]? contentData, sbyte nodeAddress, sbyte typeId)
		{
			const string __id = "btb_uploadData.([BBB)I";
			// The content bytes are copied into a Java array, which the finally block below copies
			// back and releases.
			IntPtr native_contentData = JNIEnv.NewArray (contentData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_contentData);
				__args [1] = new JniArgumentValue (nodeAddress);
				__args [2] = new JniArgumentValue (typeId);
				// The Java int result is returned unchanged. The finally block still runs before
				// the value reaches the caller, so copy-back and cleanup happen first.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (contentData != null) {
					JNIEnv.CopyArray (native_contentData, contentData);
					JNIEnv.DeleteLocalRef (native_contentData);
				}
				global::System.GC.KeepAlive (contentData);
			}
		}

		static Delegate? cb_btb_uploadData_arrayBBB;
#pragma warning disable 0169
		static Delegate GetBtb_uploadData_arrayBBBHandler ()
		{
			if (cb_btb_uploadData_arrayBBB == null)
				cb_btb_uploadData_arrayBBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBB_I) n_Btb_uploadData_arrayBBB);
			return cb_btb_uploadData_arrayBBB;
		}

		/// <summary>
		/// The two sbyte parameters carry Java byte values. A byte above 127 on the Java side
		/// arrives here as a negative number.
		/// </summary>
		static int n_Btb_uploadData_arrayBBB (IntPtr jnienv, IntPtr native__this, IntPtr native_contentData, sbyte nodeAddress, sbyte typeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader? __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? contentData = (byte[]?) JNIEnv.GetArray (native_contentData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is held until the array has been copied back, so Java receives both the
			// return value and any changes to the content.
			int __ret = __this.Btb_uploadData (contentData, nodeAddress, typeId);
			if (contentData != null)
				JNIEnv.CopyArray (contentData, native_contentData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='byteArrayPad' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
		[Register ("byteArrayPad", "([BIB)[B", "")]
		public static unsafe byte[]? ByteArrayPad (byte[]? array, int padSize, sbyte padChar)
		{
			// This method has an empty connector in its Register attribute, so it has no handler
			// or entry point: it is static and cannot be overridden from managed code.
			const string __id = "byteArrayPad.([BIB)[B";
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_array);
				__args [1] = new JniArgumentValue (padSize);
				__args [2] = new JniArgumentValue (padChar);
				// The call is made on the class, not on an instance, so no this argument is
				// passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it once the bytes are copied into a managed array. A null Java result
				// gives a null array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				global::System.GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='removeProgressListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.BleUploaderDelegate']]"
		[Register ("removeProgressListener", "(Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploaderDelegate;)V", "GetRemoveProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_Handler")]
		public virtual unsafe void RemoveProgressListener (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegate? @delegate)
		{
			const string __id = "removeProgressListener.(Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploaderDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java has to find the same Java object that was passed to AddProgressListener.
				// Passing a different wrapper, or null, may leave the listener registered.
				__args [0] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@delegate);
			}
		}

		static Delegate? cb_removeProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_;
#pragma warning disable 0169
		static Delegate GetRemoveProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_Handler ()
		{
			if (cb_removeProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_ == null)
				cb_removeProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_);
			return cb_removeProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_;
		}

		static void n_RemoveProgressListener_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploaderDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader? __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegate? @delegate = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleUploaderDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.RemoveProgressListener (@delegate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/method[@name='writtenBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("writtenBytes", "(II)V", "GetWrittenBytes_IIHandler")]
		public virtual unsafe void WrittenBytes (int writtenBytes, int totalBytes)
		{
			const string __id = "writtenBytes.(II)V";
			// Only primitive values are passed here, so nothing needs to be kept alive and there
			// is no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (writtenBytes);
			__args [1] = new JniArgumentValue (totalBytes);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_writtenBytes_II;
#pragma warning disable 0169
		static Delegate GetWrittenBytes_IIHandler ()
		{
			if (cb_writtenBytes_II == null)
				cb_writtenBytes_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_WrittenBytes_II);
			return cb_writtenBytes_II;
		}

		static void n_WrittenBytes_II (IntPtr jnienv, IntPtr native__this, int writtenBytes, int totalBytes)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader? __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WrittenBytes (writtenBytes, totalBytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='BleUploader']/constructor[@name='BleUploader' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.AcProxi']]"
		[Register (".ctor", "(Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxi;)V", "")]
		public unsafe BleUploader (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi? proxi) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds this object as the peer of an existing Java instance, the
			// handle is already set, and creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null proxi reaches the Java constructor as null.
				__args [0] = new JniArgumentValue ((proxi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxi).Handle);
				// Creation is split into start and finish steps. The handle is bound to this
				// wrapper in between, so a Java constructor that calls overridden methods can
				// already find its managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxi;)V", GetType (), __args);
				// TransferLocalRef makes the wrapper the owner of the new reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxi;)V", this, __args);
			} finally {
				// Keeps proxi alive until the Java constructor has finished using its handle.
				global::System.GC.KeepAlive (proxi);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Hides the base property so code using this type gets this Java class's handle
				// rather than the base class's.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Routes every method, field and constructor lookup in the base class through this
			// type's own member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the base Object this class's Java handle as its reference point in the class
			// hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass; the two must describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether the wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected BleUploader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every __id above is resolved against this
		/// class, so the name must match the Java package path exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/BleUploader", typeof (BleUploader));
	}
}
