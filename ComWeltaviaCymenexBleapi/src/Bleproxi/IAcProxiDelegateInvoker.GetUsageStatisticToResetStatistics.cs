/*
 * Connects the IAcProxiDelegate callbacks in this class to a Java object, in both directions. For
 * each callback, the static n_ method is the entry point that Java calls. It finds the managed
 * peer for the Java this reference, converts the arguments and calls the interface method on that
 * peer. A statically cached delegate, built lazily in the matching Get...Handler method, wraps
 * each n_ method for JNI. The public instance method of the same name goes the other way: it
 * resolves a JNI method ID on first use, packs the arguments into a stack buffer of JValue and
 * calls the Java method on this object's Handle. Byte arrays cross as copies and are copied back
 * after the call, and each method ID lookup uses class_ref plus a signature string that must match
 * the Java declaration exactly.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	internal partial class IAcProxiDelegateInvoker : global::Java.Lang.Object, IAcProxiDelegate {

		/// <summary>
		/// Shared by all instances and null until the handler getter first runs. Holding the
		/// delegate in a static field keeps it reachable, so JNI always calls into the same live
		/// object instead of one that may have been collected.
		/// </summary>
		static Delegate cb_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_V) n_DidGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Entry point when Java invokes the callback, with raw JNI handles. Neither handle is
		/// owned here, so DoNotTransfer tells GetObject not to take over or release the references.
		/// The peer is fetched as IAcProxiDelegate, so the call reaches whatever managed
		/// implementation is bound to that Java object.
		/// </summary>
		static void n_DidGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p3 yields a null TlError, which is handed to the implementation as
			// null.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetUsageStatisticForNode (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. IntPtr.Zero means it has not been resolved yet,
		/// so each invoker does the lookup once, on its first call.
		/// </summary>
		IntPtr id_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards the call to the Java implementation. It is unsafe because the argument buffer
		/// is a raw pointer into stack memory.
		/// </summary>
		public unsafe void DidGetUsageStatisticForNode (int p0, int p1, int p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			// The signature (IIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V reads as three
			// ints, one TlError object and a void return. If the name or this string differs from
			// the Java declaration, the lookup fails and the call is never made.
			if (id_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetUsageStatisticForNode", "(IIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// One JValue per argument, in declaration order. Java reads them by position, so the
			// count of 4 and the order must agree with the signature above.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The TlError goes across as its JNI reference, and null goes across as a null
			// reference.
			__args [3] = new JValue (p3);
			// The cast selects Java.Lang.Object's Handle, which is the reference to the wrapped
			// Java object. CallVoidMethod dispatches virtually, so an override in the Java class
			// is the code that runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Cached delegate for the virtual-node-list callback. It is separate from every other cb_
		/// field even when the delegate types coincide, because each one wraps a different n_
		/// method.
		/// </summary>
		static Delegate cb_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIILL_V has two L slots: the byte array and the TlError both arrive as
		/// plain IntPtr handles, and the n_ method converts each one.
		/// </summary>
		static Delegate GetDidGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_DidGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Same lookup of the peer as the other callbacks, plus marshalling of a Java byte array in
		/// both directions.
		/// </summary>
		static void n_DidGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy of the Java byte[]. A zero handle gives null, and the
			// copy-back after the call is then skipped.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetVirtualNodeListForNode (p0, p1, p2, p3);
			// Writes the managed copy back into the Java array after the implementation returns.
			// Edits the implementation made to p2 therefore reach the Java caller, for example
			// {1,2,3} becomes {9,2,3} if index 0 was set to 9.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first call.
		/// </summary>
		IntPtr id_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls the Java method with the two ints, a Java copy of the byte array and the TlError.
		/// </summary>
		public unsafe void DidGetVirtualNodeListForNode (int p0, int p1, byte[] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			// In (II[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V, the [B part is the JNI
			// code for a byte array.
			if (id_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetVirtualNodeListForNode", "(II[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// NewArray creates a Java array holding a copy of p2. The Java side works on that
			// copy, not on the managed array.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The array is passed through its native handle, not as p2 itself.
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// Copies what Java left in the array back into p2, so changes made on the Java side
			// show up in the C# caller's array. The local reference is then deleted, because JNI
			// local references are limited and would otherwise pile up across calls. With a null
			// p2, nothing is copied or deleted.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the NvMem write status callback, with the same lazy, shared lifetime
		/// as the other cb_ fields.
		/// </summary>
		static Delegate cb_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIIL_V: two ints and one reference, here the TlError.
		/// </summary>
		static Delegate GetDidGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts the TlError handle and passes both ints through unchanged. No arrays are
		/// involved, so nothing is copied back.
		/// </summary>
		static void n_DidGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetWriteNvMemStatusForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call, then reused by this instance.
		/// </summary>
		IntPtr id_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Three arguments, so the stack buffer below holds exactly 3 JValues.
		/// </summary>
		public unsafe void DidGetWriteNvMemStatusForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// The signature (IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V reads as two ints,
			// then a TlError.
			if (id_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetWriteNvMemStatusForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Uses the same Handle-based virtual call as the other forwarding methods.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Cached delegate for the inner-node-access enter callback.
		/// </summary>
		static Delegate cb_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZL_V: the Z slot is a JNI boolean, received here as a C# bool.
		/// </summary>
		static Delegate GetDidGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_DidGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// p0 arrives already converted to bool, so only the TlError handle needs to go through
		/// GetObject.
		/// </summary>
		static void n_DidGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidGwCommandEnterInnerNodeAccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the method ID, zero until first use.
		/// </summary>
		IntPtr id_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends a bool and a TlError to Java.
		/// </summary>
		public unsafe void DidGwCommandEnterInnerNodeAccess (bool p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// In (ZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V, Z is the JNI code for
			// boolean. This method has the same shape as DidGwLeaveInnerNodeAccess but a different
			// name, so the two IDs are looked up separately.
			if (id_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGwCommandEnterInnerNodeAccess", "(ZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			// JValue(bool) stores the value in the boolean slot that the Z in the signature
			// expects.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Kept apart from the enter callback's field even though both use _JniMarshal_PPZL_V,
		/// because each wraps its own n_ method.
		/// </summary>
		static Delegate cb_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it the first time it is needed.
		/// </summary>
		static Delegate GetDidGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_DidGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Resolves the peer and TlError, then forwards the bool unchanged.
		/// </summary>
		static void n_DidGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidGwLeaveInnerNodeAccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been resolved for this instance yet.
		/// </summary>
		IntPtr id_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards a bool and a TlError to the Java object.
		/// </summary>
		public unsafe void DidGwLeaveInnerNodeAccess (bool p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// The signature text is identical to the enter callback's, and only the method name
			// tells the two lookups apart.
			if (id_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGwLeaveInnerNodeAccess", "(ZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Two arguments, two JValue slots, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Cached delegate for the callback whose only argument is a TlError.
		/// </summary>
		static Delegate cb_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V: just the two JNI pointers and one reference.
		/// </summary>
		static Delegate GetDidGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DidGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The single argument is the TlError handle, and a zero handle becomes null.
		/// </summary>
		static void n_DidGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidGwSetMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache.
		/// </summary>
		IntPtr id_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// The smallest shape in this class: one TlError argument.
		/// </summary>
		public unsafe void DidGwSetMode (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0)
		{
			// (Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V takes only the object argument and
			// returns nothing.
			if (id_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGwSetMode", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// A buffer of 1 JValue is enough for the single argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Cached delegate for leaving bootloader mode.
		/// </summary>
		static Delegate cb_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIL_V: one int and one reference. DidReceivePingEchoReply and the reset
		/// callbacks use the same delegate type.
		/// </summary>
		static Delegate GetDidLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards the int unchanged and converts the TlError handle to its managed peer.
		/// </summary>
		static void n_DidLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidLeaveBootloaderModeForNode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call on this instance resolves it.
		/// </summary>
		IntPtr id_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Passes an int and a TlError to Java.
		/// </summary>
		public unsafe void DidLeaveBootloaderModeForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// (ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V is one int followed by the
			// object.
			if (id_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didLeaveBootloaderModeForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Two slots, filled in the order of the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Cached delegate for the notification callback, which has no TlError argument.
		/// </summary>
		static Delegate cb_didReceiveNotification_IIarrayB;
#pragma warning disable 0169
		/// <summary>
		/// It reuses _JniMarshal_PPIIL_V, as the NvMem callback does. The delegate type only
		/// records that the third value is a reference, and here that reference is a byte array
		/// rather than a TlError.
		/// </summary>
		static Delegate GetDidReceiveNotification_IIarrayBHandler ()
		{
			if (cb_didReceiveNotification_IIarrayB == null)
				cb_didReceiveNotification_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidReceiveNotification_IIarrayB);
			return cb_didReceiveNotification_IIarrayB;
		}

		/// <summary>
		/// Copies the Java byte array in, calls the implementation, then copies the array back.
		/// </summary>
		static void n_DidReceiveNotification_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p2 gives a null array, and the copy-back below is skipped.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DidReceiveNotification (p0, p1, p2);
			// The copy-back makes edits to p2 by the implementation visible in the Java array.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the notification method ID.
		/// </summary>
		IntPtr id_didReceiveNotification_IIarrayB;
		/// <summary>
		/// Sends two ints and a byte array to Java. The array is changed in place if Java modifies
		/// its copy.
		/// </summary>
		public unsafe void DidReceiveNotification (int p0, int p1, byte[] p2)
		{
			// (II[B)V is two ints and a byte array, with no object argument.
			if (id_didReceiveNotification_IIarrayB == IntPtr.Zero)
				id_didReceiveNotification_IIarrayB = JNIEnv.GetMethodID (class_ref, "didReceiveNotification", "(II[B)V");
			// Java receives a new array holding a copy of p2, not p2 itself.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didReceiveNotification_IIarrayB, __args);
			// Copies Java's changes back into p2 and frees the local reference, but only when p2
			// is not null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the ping echo reply callback.
		/// </summary>
		static Delegate cb_didReceivePingEchoReply_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPIL_V, with the L slot carrying a byte array.
		/// </summary>
		static Delegate GetDidReceivePingEchoReply_IarrayBHandler ()
		{
			if (cb_didReceivePingEchoReply_IarrayB == null)
				cb_didReceivePingEchoReply_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidReceivePingEchoReply_IarrayB);
			return cb_didReceivePingEchoReply_IarrayB;
		}

		/// <summary>
		/// Only the array needs converting, so there is no TlError lookup here.
		/// </summary>
		static void n_DidReceivePingEchoReply_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed copy of the Java array, or null for a zero handle.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DidReceivePingEchoReply (p0, p1);
			// Writes the implementation's changes back to the Java array after the call.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved once per instance, on the first forwarded call.
		/// </summary>
		IntPtr id_didReceivePingEchoReply_IarrayB;
		/// <summary>
		/// Forwards an int and a byte array to Java.
		/// </summary>
		public unsafe void DidReceivePingEchoReply (int p0, byte[] p1)
		{
			// (I[B)V is one int followed by a byte array.
			if (id_didReceivePingEchoReply_IarrayB == IntPtr.Zero)
				id_didReceivePingEchoReply_IarrayB = JNIEnv.GetMethodID (class_ref, "didReceivePingEchoReply", "(I[B)V");
			// Creates the Java-side copy that the call will see.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didReceivePingEchoReply_IarrayB, __args);
			// Mirrors Java's changes into p1 and then deletes the local reference. A null p1 skips
			// both steps.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the message-with-data callback.
		/// </summary>
		static Delegate cb_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V: both arguments are references, the byte array first and then the
		/// TlError.
		/// </summary>
		static Delegate GetDidRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DidRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts both handles. Only the array is written back, because a TlError is a reference
		/// to one shared object and needs no copy-back.
		/// </summary>
		static void n_DidRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed copy of the array, or null when native_p0 is zero.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidRecvMsgWithData (p0, p1);
			// Copy-back so the Java caller sees edits to p0.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, zero until resolved.
		/// </summary>
		IntPtr id_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends a byte array and a TlError to Java, then refreshes p0 from Java's copy.
		/// </summary>
		public unsafe void DidRecvMsgWithData (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// ([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V puts the array before the
			// object, matching the order of __args below.
			if (id_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didRecvMsgWithData", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// A Java copy of p0, made for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// Updates p0 from the Java array and releases the local reference, but only when p0 is
			// not null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for resetting error counters.
		/// </summary>
		static Delegate cb_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIL_V: one int and the TlError reference.
		/// </summary>
		static Delegate GetDidResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards the int and the converted TlError to the peer.
		/// </summary>
		static void n_DidResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidResetErrorCountersForNode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache.
		/// </summary>
		IntPtr id_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends an int and a TlError to the Java object.
		/// </summary>
		public unsafe void DidResetErrorCountersForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// The signature is identical to DidResetStatistics, so only the method name separates
			// the two.
			if (id_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didResetErrorCountersForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Two JValues, int first and then the object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Cached delegate for the error segment reset callback.
		/// </summary>
		static Delegate cb_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIZL_V: an int, a boolean, then the TlError reference.
		/// </summary>
		static Delegate GetDidResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_V) n_DidResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The int and bool arrive already converted, and only the TlError handle goes through
		/// GetObject.
		/// </summary>
		static void n_DidResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidResetErrorSegmentForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call on this instance.
		/// </summary>
		IntPtr id_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Passes an int, a bool and a TlError to Java.
		/// </summary>
		public unsafe void DidResetErrorSegmentForNode (int p0, bool p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// (IZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V is int, boolean and object, in
			// that order.
			if (id_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didResetErrorSegmentForNode", "(IZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Three JValues, matching the three entries in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Cached delegate for the statistics reset callback.
		/// </summary>
		static Delegate cb_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Reuses the _JniMarshal_PPIL_V shape of the other int-plus-TlError callbacks.
		/// </summary>
		static Delegate GetDidResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Same conversion steps as DidResetErrorCountersForNode, dispatched to a different
		/// interface method.
		/// </summary>
		static void n_DidResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidResetStatistics (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call, then reused by this instance.
		/// </summary>
		IntPtr id_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards an int and a TlError to the Java implementation.
		/// </summary>
		public unsafe void DidResetStatistics (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// The method name, not the signature, is what sets this lookup apart from the error
			// counter reset.
			if (id_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didResetStatistics", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Two slots, int first and then the object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

	}
}
