/*
 * Lets managed code call a Java object that implements the BleMessageLayerDelegate interface as an
 * IBleMessageLayerDelegate, and lets Java call managed implementations of that interface. Outbound
 * calls look up the JNI method ID against the wrapped object's concrete class on first use, cache
 * it per instance, and invoke it on Handle. Inbound calls from Java enter through static n_
 * methods, reached via delegates built once and kept in static fields. Each n_ method resolves the
 * managed peer for the Java receiver and arguments, then calls the matching interface method. Byte
 * arrays are copied across the boundary in both directions, so edits made by the callee are
 * visible to the caller after the call.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true stops a Java callable
	/// wrapper being produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/BleMessageLayerDelegate", DoNotGenerateAcw=true)]
	internal class IBleMessageLayerDelegateInvoker : global::Java.Lang.Object, IBleMessageLayerDelegate {
		/// <summary>
		/// Shared by every instance and keyed to the interface's JNI name; it supplies both the
		/// interface class handle and the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/BleMessageLayerDelegate", typeof (IBleMessageLayerDelegateInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of check,
		/// unlike class_ref, which is the concrete runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; every GetMethodID
		/// call in this type resolves against it. Set in the constructor, released and zeroed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, with transfer deciding whether the wrapper
		/// takes over the JNI reference.
		/// </summary>
		public static IBleMessageLayerDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBleMessageLayerDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper is built. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.cymenex.bleapi.bleproxi.BleMessageLayerDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes it, so a repeated Dispose does not
		/// delete it again; the base call then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so later calls on other frames can use it, then the
		/// local reference is deleted so it does not hold a slot in the local-reference table.
		/// </summary>
		public IBleMessageLayerDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field so the wrapped delegate stays reachable for as long as Java may
		/// call into it.
		/// </summary>
		static Delegate cb_didDisconnected;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate around n_DidDisconnected on first request and
		/// returns the same instance afterwards.
		/// </summary>
		static Delegate GetDidDisconnectedHandler ()
		{
			if (cb_didDisconnected == null)
				cb_didDisconnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DidDisconnected);
			return cb_didDisconnected;
		}

		/// <summary>
		/// Entry from Java. The receiver is looked up with DoNotTransfer, so the managed peer does
		/// not take ownership of the caller's reference before the call is forwarded.
		/// </summary>
		static void n_DidDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidDisconnected ();
		}
#pragma warning restore 0169

		IntPtr id_didDisconnected;
		/// <summary>
		/// The method ID for "didDisconnected" with signature "()V" is fetched on the first call
		/// and reused. It belongs to class_ref, so it is cached per instance rather than
		/// statically.
		/// </summary>
		public void DidDisconnected ()
		{
			if (id_didDisconnected == IntPtr.Zero)
				id_didDisconnected = JNIEnv.GetMethodID (class_ref, "didDisconnected", "()V");
			JNIEnv.CallVoidMethod (Handle, id_didDisconnected);
		}

		/// <summary>
		/// Cached delegate for the one-argument error callback, held like cb_didDisconnected.
		/// </summary>
		static Delegate cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the marshal shape for one object argument (PPL_V), unlike the no-argument shape
		/// used for didDisconnected.
		/// </summary>
		static Delegate GetDidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The TlError handle is wrapped with DoNotTransfer, so the Java caller keeps ownership of
		/// its reference.
		/// </summary>
		static void n_DidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveErrorStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Passes a null TlError to Java as a zero handle, which Java receives as null. The single
		/// argument slot is stackalloc'd and lives only for this call.
		/// </summary>
		public unsafe void DidReceiveErrorStatus (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0)
		{
			if (id_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didReceiveErrorStatus", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The Java byte array is read into a managed array before the call. Afterwards its
		/// contents are written back, so in-place edits reach the Java caller: if the handler sets
		/// p0[0] = 0x7F, the Java array holds 0x7F on return. When p0 comes back null, the
		/// write-back is skipped.
		/// </summary>
		static void n_DidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveProtocolNotification (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Copies p0 into a new Java array, passes it with the TlError handle, then copies the Java
		/// array back into p0 so changes made by the Java side show up in the managed array. The
		/// copy-back and the release of the local reference happen only when p0 is non-null.
		/// </summary>
		public unsafe void DidReceiveProtocolNotification (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didReceiveProtocolNotification", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the request callback, which has the same byte-array-plus-TlError shape as
		/// the notification callback.
		/// </summary>
		static Delegate cb_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DidReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Same round trip as the notification entry: copy in, forward to
		/// DidReceiveProtocolRequest, then copy any edits back into the Java array.
		/// </summary>
		static void n_DidReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveProtocolRequest (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Resolves didReceiveProtocolRequest with signature
		/// "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V". The argument order must match
		/// that signature: the byte array first, then TlError.
		/// </summary>
		public unsafe void DidReceiveProtocolRequest (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didReceiveProtocolRequest", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_didReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the response callback, following the same two-argument pattern.
		/// </summary>
		static Delegate cb_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DidReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Writes any edits to p0 back into the Java array after DidReceiveProtocolResponse
		/// returns.
		/// </summary>
		static void n_DidReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveProtocolResponse (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Its local array reference is deleted right after the copy-back, so repeated calls do not
		/// build up local references within one JNI frame.
		/// </summary>
		public unsafe void DidReceiveProtocolResponse (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didReceiveProtocolResponse", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_didReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the send-notification callback, which carries only a TlError.
		/// </summary>
		static Delegate cb_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DidSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Unlike the receive callbacks, there is no array here, so nothing needs copying back
		/// after the call.
		/// </summary>
		static void n_DidSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidSendProtocolNotification (p0);
		}
#pragma warning restore 0169

		IntPtr id_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Invokes didSendProtocolNotification with one object slot; a null p0 is sent to Java as a
		/// zero handle.
		/// </summary>
		public unsafe void DidSendProtocolNotification (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0)
		{
			if (id_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSendProtocolNotification", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_didSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

	}
}
