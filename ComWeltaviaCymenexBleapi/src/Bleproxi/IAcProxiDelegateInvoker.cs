/*
 * Wraps a Java object that implements the delegate interface and also lets Java call into managed
 * implementations. The constructor first checks that the handle is an instance of the interface's
 * Java class. It then keeps a global reference to the object's actual class, which every instance
 * method uses for its lazy method-ID lookups, and Dispose releases that reference. Each callback
 * pairs a static, lazily cached delegate around an n_ entry point that forwards Java calls to the
 * managed object, with an instance method that packs arguments into JValue slots and calls into
 * Java. Strings and arrays are copied across the boundary, and the temporary local references are
 * deleted after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <summary>
	/// The head of the invoker (class reference, peer overrides, GetObject/Validate, Dispose, the JNI
	/// constructor) and the callbacks no other piece holds: didCommandUpgradeForNode to
	/// didEnableFirmwareUpdate, and didGetDeviceInitialOperationDate to didGetFlashDescriptorOfNode.
	/// _members and the Register attribute are in the .5 and .2 pieces.
	/// </summary>
	internal partial class IAcProxiDelegateInvoker : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate {
		/// <summary>
		/// Handle of the Java class behind the interface, taken from _members. Validate uses it for
		/// its type check, so it does not depend on any instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Every id_ lookup in this
		/// type resolves against it. It is zero before construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the Java.Lang.Object base the peer-member table shared by this type's members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's own class, not the interface class, to the Java.Lang.Object
		/// base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed interface for a JNI handle, passing the caller's ownership mode
		/// through unchanged. With TransferLocalRef, for example, the handle belongs to the
		/// returned wrapper after the call.
		/// </summary>
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong class is rejected
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses and other implementers of the interface. When
			// the check fails, the message names the actual Java class of the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.cymenex.bleapi.bleproxi.AcProxiDelegate"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposes the object handle. Setting
		/// the field to zero makes a second Dispose skip the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Once this field is zero, a lookup in any instance method whose id_ is still unset
			// would run against a zero class.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Requires a handle that passes Validate. The ownership mode is given to the base, which
		/// decides whether this object releases the incoming reference.
		/// </summary>
		public IAcProxiDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame, so it is promoted to a global reference before being stored.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists. Deleting it
			// keeps it from lingering for the rest of the frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for didCommandUpgradeForNode, which takes an int and a TlError. It
		/// is shared by all instances and stays null until first requested.
		/// </summary>
		static Delegate cb_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed object for native__this, wraps the
		/// TlError handle without taking ownership, and forwards both values.
		/// </summary>
		static void n_DidCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidCommandUpgradeForNode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache. It is zero until the first call and is resolved against
		/// class_ref.
		/// </summary>
		IntPtr id_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends a managed call to the wrapped Java object. It looks up the method ID once, then
		/// fills two JValue slots in signature order.
		/// </summary>
		public unsafe void DidCommandUpgradeForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didCommandUpgradeForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Casting to Java.Lang.Object picks the base Handle, which is the JNI reference to the
			// wrapped Java object.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didDisconnect, which takes no arguments.
		/// </summary>
		static Delegate cb_didDisconnect;
#pragma warning disable 0169
		/// <summary>
		/// PP_V covers just the environment and the object pointers, with a void return.
		/// </summary>
		static Delegate GetDidDisconnectHandler ()
		{
			if (cb_didDisconnect == null)
				cb_didDisconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DidDisconnect);
			return cb_didDisconnect;
		}

		/// <summary>
		/// Only the managed object has to be resolved here, because there are no arguments to
		/// convert.
		/// </summary>
		static void n_DidDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidDisconnect ();
		}
#pragma warning restore 0169

		IntPtr id_didDisconnect;
		/// <summary>
		/// Needs no argument buffer, so the method is not unsafe and calls the overload of
		/// CallVoidMethod that takes no argument array. The "()V" signature means no parameters and
		/// a void return.
		/// </summary>
		public void DidDisconnect ()
		{
			if (id_didDisconnect == IntPtr.Zero)
				id_didDisconnect = JNIEnv.GetMethodID (class_ref, "didDisconnect", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didDisconnect);
		}

		/// <summary>
		/// Delegate cache for didEnableFirmwareUpdate, whose shape is (int, TlError) with the
		/// PPIL_V marshal type.
		/// </summary>
		static Delegate cb_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Wraps the TlError handle as a borrowed reference and forwards the call to the managed
		/// implementation.
		/// </summary>
		static void n_DidEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidEnableFirmwareUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards to Java with two slots, the int followed by the TlError's handle, in the same
		/// layout as DidCommandUpgradeForNode.
		/// </summary>
		public unsafe void DidEnableFirmwareUpdate (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didEnableFirmwareUpdate", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetDeviceInitialOperationDate, whose shape is (int, String,
		/// TlError).
		/// </summary>
		static Delegate cb_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_DidGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string. The borrowed handle is left for
		/// Java to manage.
		/// </summary>
		static void n_DidGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetDeviceInitialOperationDate (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Makes a temporary Java string from p1, passes it in slot 1, and deletes that local
		/// reference after the call. The reference has to stay alive until CallVoidMethod returns.
		/// </summary>
		public unsafe void DidGetDeviceInitialOperationDate (int p0, string p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetDeviceInitialOperationDate", "(ILjava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for didGetDeviceRegistrationLevel, whose shape is (int, int, TlError).
		/// </summary>
		static Delegate cb_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards both ints unchanged and wraps only the TlError handle.
		/// </summary>
		static void n_DidGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetDeviceRegistrationLevel (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Packs three slots in "(IILTlError;)V" order and calls Java. No temporaries are created.
		/// </summary>
		public unsafe void DidGetDeviceRegistrationLevel (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetDeviceRegistrationLevel", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetDeviceSpecialFunctions, which has the same (int, int, TlError)
		/// shape.
		/// </summary>
		static Delegate cb_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Wraps the TlError handle and calls the managed implementation with the two ints.
		/// </summary>
		static void n_DidGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetDeviceSpecialFunctions (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards three arguments to the Java method. The method ID is resolved once per
		/// instance.
		/// </summary>
		public unsafe void DidGetDeviceSpecialFunctions (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetDeviceSpecialFunctions", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetDeviceTypeForNode, whose shape is (int, int, TlError).
		/// </summary>
		static Delegate cb_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts only the TlError handle and forwards everything else to the managed object
		/// unchanged.
		/// </summary>
		static void n_DidGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetDeviceTypeForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Packs the two ints and the TlError into three slots and calls the Java method.
		/// </summary>
		public unsafe void DidGetDeviceTypeForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetDeviceTypeForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetDuschArmPosition, which takes two ints, a boolean and a
		/// TlError. Z in the name is the JNI letter for boolean.
		/// </summary>
		static Delegate cb_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// The marshal type PPIIZL_V lists the boolean as Z, so it reaches the n_ method as a
			// plain bool.
			if (cb_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZL_V) n_DidGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The bool needs no conversion. Only the TlError handle is wrapped.
		/// </summary>
		static void n_DidGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetDuschArmPosition (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// The bool goes into slot 2 as a JValue, matching the Z in "(IIZLTlError;)V".
		/// </summary>
		public unsafe void DidGetDuschArmPosition (int p0, int p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetDuschArmPosition", "(IIZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetErrorCountersForNode, whose shape is (int, byte[], TlError).
		/// </summary>
		static Delegate cb_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_DidGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The Java byte array is copied into a managed byte[] for the call, and any changes are
		/// copied back into the Java array afterwards.
		/// </summary>
		static void n_DidGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray allocates a new managed byte[] that has the same length as the Java array.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetErrorCountersForNode (p0, p1, p2);
			// Writing back lets the Java caller see element changes the managed implementation
			// made. It is skipped when no managed array was produced.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Copies p1 into a new Java byte[], calls the Java method, copies any changes back into
		/// p1, and then deletes the temporary reference. The copy-back and the delete happen only
		/// when p1 is non-null.
		/// </summary>
		public unsafe void DidGetErrorCountersForNode (int p0, byte[] p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetErrorCountersForNode", "(I[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for didGetErrorSegmentForNode, which takes an int, a two-level int array,
		/// a boolean and a TlError.
		/// </summary>
		static Delegate cb_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// PPILZL_V: the int, the outer array reference, the boolean, then the TlError
			// reference.
			if (cb_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZL_V) n_DidGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The outer array arrives as a single handle, and each inner int[] is copied when GetArray
		/// builds the managed jagged array.
		/// </summary>
		static void n_DidGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passing typeof(int[]) as the element type makes GetArray produce int[][]. For
			// example, a Java {{1,2},{3}} becomes a managed array whose two rows have lengths 2
			// and 1.
			int[][] p1 = (int[][]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetErrorSegmentForNode (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// "[[I" in the signature is a Java array of int arrays. NewArray builds it from the jagged
		/// p1 before the call, and CopyArray brings any changes back afterwards.
		/// </summary>
		public unsafe void DidGetErrorSegmentForNode (int p0, int[][] p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetErrorSegmentForNode", "(I[[IZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for didGetFirmwarePackageVersion, whose shape is (int, int, int,
		/// TlError).
		/// </summary>
		static Delegate cb_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// PPIIIL_V has three Is for the three ints, followed by the TlError reference.
		/// </summary>
		static Delegate GetDidGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_DidGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards the three ints unchanged and wraps the TlError handle.
		/// </summary>
		static void n_DidGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetFirmwarePackageVersion (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Packs four slots in "(IIILTlError;)V" order and calls the Java method.
		/// </summary>
		public unsafe void DidGetFirmwarePackageVersion (int p0, int p1, int p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetFirmwarePackageVersion", "(IIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetFirmwareSapNumber, whose shape is (int, String, TlError).
		/// </summary>
		static Delegate cb_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_DidGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Copies the string into managed memory and wraps the TlError before forwarding the call.
		/// </summary>
		static void n_DidGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetFirmwareSapNumber (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Creates a temporary Java string for p1, makes the call, and then releases the local
		/// reference.
		/// </summary>
		public unsafe void DidGetFirmwareSapNumber (int p0, string p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetFirmwareSapNumber", "(ILjava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for didGetFirmwareSapNumberList, which takes two ints, an array of
		/// FwSapNumberListEntry and a TlError.
		/// </summary>
		static Delegate cb_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_DidGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts the Java array into managed FwSapNumberListEntry wrappers, forwards the call,
		/// then copies the managed elements back into the Java array.
		/// </summary>
		static void n_DidGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry[] p2 = (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetFirmwareSapNumberList (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Builds a Java array from p2 and fills four slots. After the call, the elements are
		/// copied back and the temporary reference is deleted, both only when p2 is non-null.
		/// </summary>
		public unsafe void DidGetFirmwareSapNumberList (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry[] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetFirmwareSapNumberList", "(II[Lcom/weltavia/cymenex/bleapi/bleproxi/FwSapNumberListEntry;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for didGetFlashDescriptorOfNode, whose shape is (int, int, int, int,
		/// TlError).
		/// </summary>
		static Delegate cb_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// PPIIIIL_V has four Is for the four ints and one L for the TlError.
		/// </summary>
		static Delegate GetDidGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIL_V) n_DidGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// All four ints pass through unchanged. The TlError handle arrives last, as native_p4.
		/// </summary>
		static void n_DidGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DidGetFlashDescriptorOfNode (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Five slots follow "(IIIILTlError;)V": p0 to p3 in slots 0 to 3 and the TlError's handle
		/// in slot 4.
		/// </summary>
		public unsafe void DidGetFlashDescriptorOfNode (int p0, int p1, int p2, int p3, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4)
		{
			if (id_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetFlashDescriptorOfNode", "(IIIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}
	}
}
