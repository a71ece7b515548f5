/*
 * Bridges ten callbacks of the Java delegate interface, from didGetFwVersionList to
 * didGetSOCApplicationVersions, in both directions over JNI. Each callback has three parts that
 * work together. A static delegate, built once by its Get...Handler method, wraps a static n_
 * method. Java enters through that n_ method, which finds the managed object and forwards the call
 * to the managed interface method. The public instance method goes the other way: it looks up a
 * Java method ID once, packs the arguments into JValue slots and calls the wrapped Java object.
 * Strings and arrays are copied across the boundary, and arrays are written back after the call.
 * The instance methods depend on class_ref and Handle, which are set up when the invoker is
 * constructed and released on Dispose.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	internal partial class IAcProxiDelegateInvoker : Java.Lang.Object, IAcProxiDelegate {
		/// <summary>
		/// Static cache shared by every invoker instance. It stays null until the handler below is
		/// first requested, and it then holds one delegate for the process lifetime.
		/// </summary>
		static Delegate cb_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// This check-then-set has no lock. If two threads race on the first request, each can
			// build a delegate, and the last write is kept; both wrap the same static method, so
			// either one works.
			if (cb_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_DidGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Entry point for calls from Java into managed code. jnienv is the calling thread's JNI
		/// environment and native__this is the Java object whose method was called. The ints arrive
		/// as plain values, and the array and TlError arrive as raw JNI handles that this method
		/// has to convert.
		/// </summary>
		static void n_DidGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer borrows the incoming reference: the wrapper that comes back does not
			// take ownership of the handle Java passed in and does not free it. The trailing !
			// only silences the nullable warning and does no check at run time.
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a new managed array and copies each Java element into it as a
			// FwVersionListEntry wrapper. The implementation therefore works on a copy, not on the
			// Java array itself.
			FwVersionListEntry[] p2 = (FwVersionListEntry[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (FwVersionListEntry));
			TlError? p3 = global::Java.Lang.Object.GetObject<TlError> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetFwVersionList (p0, p1, p2, p3);
			// After the managed call, the managed contents are copied back into the Java array, so
			// element changes made by the implementation reach the Java caller. This step is
			// skipped when no managed array was produced.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. It is zero until the first call and is looked
		/// up against this instance's class_ref.
		/// </summary>
		IntPtr id_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards a managed call to the wrapped Java object. The array is copied into a new Java
		/// array, the call is made, and then any changes Java made are copied back into p2.
		/// </summary>
		public unsafe void DidGetFwVersionList (int p0, int p1, FwVersionListEntry[] p2, TlError? p3)
		{
			// The lookup matches by name and JNI signature together.
			// "(II[L…FwVersionListEntry;L…TlError;)V" reads as two ints, an array of
			// FwVersionListEntry, a TlError and a void return. If either string differs from the
			// Java declaration, the lookup fails.
			if (id_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetFwVersionList", "(II[Lcom/weltavia/cymenex/bleapi/bleproxi/FwVersionListEntry;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Creates a Java array holding p2's elements and returns a local reference to it,
			// which the call below needs.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// The stack buffer has one JValue per Java parameter, in signature order. Slot 2
			// carries the new array's handle instead of the managed array, because Java can only
			// read JNI handles.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			// Calls through Handle, so Java dispatches on the wrapped object's own class. The call
			// is synchronous, and the argument slots must stay valid until it returns.
			JNIEnv.CallVoidMethod (Handle, id_didGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// The Java callee may have changed the array's elements, so they are copied back into
			// p2 before the local reference is released. Both steps run only when p2 is non-null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for didGetGetFanPower, which takes two ints and a TlError. It follows the
		/// same lazy pattern as the entry above.
		/// </summary>
		static Delegate cb_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type PPIIL_V matches (int, int, TlError) with a void return.
		/// </summary>
		static Delegate GetDidGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Neither int needs conversion. Only the TlError handle is wrapped before the managed
		/// method is called.
		/// </summary>
		static void n_DidGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TlError wrapper is obtained through the same borrowed-reference lookup as
			// __this, so this method frees nothing.
			TlError? p2 = global::Java.Lang.Object.GetObject<TlError> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetGetFanPower (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for didGetGetFanPower, cached per instance.
		/// </summary>
		IntPtr id_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Scalar-only forwarding: the two ints and the TlError's handle go into three slots, and
		/// nothing needs copying back or freeing afterwards.
		/// </summary>
		public unsafe void DidGetGetFanPower (int p0, int p1, TlError? p2)
		{
			if (id_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetGetFanPower", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A JValue built from a Java object wrapper carries that object's JNI handle in the
			// argument slot.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_didGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetMemCrc32ForNode, whose shape is (int, int, TlError).
		/// </summary>
		static Delegate cb_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same PPIIL_V marshal type as the fan-power callback, because the parameter
		/// kinds are identical.
		/// </summary>
		static Delegate GetDidGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Java-to-managed entry: it wraps the TlError handle and forwards both ints unchanged.
		/// </summary>
		static void n_DidGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			TlError? p2 = global::Java.Lang.Object.GetObject<TlError> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetMemCrc32ForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for didGetMemCrc32ForNode, cached per instance.
		/// </summary>
		IntPtr id_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Packs two ints and the TlError into three slots and calls the Java method. No local
		/// references are created here.
		/// </summary>
		public unsafe void DidGetMemCrc32ForNode (int p0, int p1, TlError? p2)
		{
			if (id_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetMemCrc32ForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_didGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetNodeFirmwareTsForNode, whose shape is (int, int, TlError).
		/// </summary>
		static Delegate cb_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Wraps the TlError handle and forwards the call to the managed implementation.
		/// </summary>
		static void n_DidGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			TlError? p2 = global::Java.Lang.Object.GetObject<TlError> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetNodeFirmwareTsForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for didGetNodeFirmwareTsForNode, cached per instance.
		/// </summary>
		IntPtr id_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards to Java with three argument slots, following the same pattern as
		/// DidGetMemCrc32ForNode.
		/// </summary>
		public unsafe void DidGetNodeFirmwareTsForNode (int p0, int p1, TlError? p2)
		{
			if (id_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetNodeFirmwareTsForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_didGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetNodeIdentificationForNode, which takes one int, five strings
		/// and a TlError.
		/// </summary>
		static Delegate cb_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLLL_V) n_DidGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Seven Java parameters arrive here: one int and six raw handles, one for each string and
		/// one for the TlError.
		/// </summary>
		static void n_DidGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies each Java string into a new managed string. The handle is only
			// borrowed and is not released here.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string? p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			TlError? p6 = global::Java.Lang.Object.GetObject<TlError> (native_p6, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetNodeIdentificationForNode (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		IntPtr id_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Converts the five managed strings into Java strings, calls the Java method, and then
		/// deletes the five local references it created.
		/// </summary>
		public unsafe void DidGetNodeIdentificationForNode (int p0, string? p1, string? p2, string? p3, string? p4, string? p5, TlError? p6)
		{
			if (id_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetNodeIdentificationForNode", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Each NewString call creates a local reference. The references must stay alive until
			// CallVoidMethod returns, so they are deleted only afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// Seven slots in signature order: slot 0 is the int, slots 1 to 5 are the string
			// handles, and slot 6 is the TlError.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod (Handle, id_didGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// Releasing the local references right after the call keeps them from piling up in the
			// current native frame while the thread keeps running.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
		}

		/// <summary>
		/// Delegate cache for didGetNodeInitialOperationDateForNode, whose shape is (int, String,
		/// TlError).
		/// </summary>
		static Delegate cb_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_DidGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts the string handle into a managed string and wraps the TlError before forwarding
		/// the call.
		/// </summary>
		static void n_DidGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			TlError? p2 = global::Java.Lang.Object.GetObject<TlError> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetNodeInitialOperationDateForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Creates one Java string for p1, passes its handle in slot 1, and deletes that local
		/// reference once the call returns.
		/// </summary>
		public unsafe void DidGetNodeInitialOperationDateForNode (int p0, string? p1, TlError? p2)
		{
			if (id_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetNodeInitialOperationDateForNode", "(ILjava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_didGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for didGetNodeListForNode, which takes two ints, a byte array and a
		/// TlError.
		/// </summary>
		static Delegate cb_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_DidGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The byte array is copied into managed memory for the call and copied back into the Java
		/// array afterwards.
		/// </summary>
		static void n_DidGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with typeof(byte) produces a managed byte[] that has the same length as the
			// Java byte[].
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			TlError? p3 = global::Java.Lang.Object.GetObject<TlError> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetNodeListForNode (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Example: called with (3, 7, {1, 2}, err), the slots hold 3, 7, the handle of a new
		/// two-element Java byte[], and err's handle. If Java writes 9 at index 0, CopyArray then
		/// sets p2[0] to 9.
		/// </summary>
		public unsafe void DidGetNodeListForNode (int p0, int p1, byte[]? p2, TlError? p3)
		{
			// In the signature, [B is a Java byte array, sitting between the two ints and the
			// TlError.
			if (id_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetNodeListForNode", "(II[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_didGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for didGetReadNvMemStatusForNode. It has the same (int, int, byte[],
		/// TlError) shape as DidGetNodeListForNode.
		/// </summary>
		static Delegate cb_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_DidGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Copies the byte array in, forwards the call, then copies the array back out, the same
		/// round trip as the node-list entry.
		/// </summary>
		static void n_DidGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			TlError? p3 = global::Java.Lang.Object.GetObject<TlError> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetReadNvMemStatusForNode (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Forwards to Java with a temporary Java byte[] and copies any changes back into p2 when
		/// p2 is non-null.
		/// </summary>
		public unsafe void DidGetReadNvMemStatusForNode (int p0, int p1, byte[]? p2, TlError? p3)
		{
			if (id_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetReadNvMemStatusForNode", "(II[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_didGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for didGetRealtimeClockForNode, whose shape is (int, int, TlError).
		/// </summary>
		static Delegate cb_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Wraps the TlError handle and forwards both ints to the managed implementation.
		/// </summary>
		static void n_DidGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			TlError? p2 = global::Java.Lang.Object.GetObject<TlError> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetRealtimeClockForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Packs three slots and calls the Java method. There are no temporary references to
		/// release.
		/// </summary>
		public unsafe void DidGetRealtimeClockForNode (int p0, int p1, TlError? p2)
		{
			if (id_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetRealtimeClockForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_didGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetSOCApplicationVersions. Here the byte array comes second,
		/// between two ints: (int, byte[], int, TlError).
		/// </summary>
		static Delegate cb_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// PPILIL_V follows that order: an int, the array reference, an int, then the TlError
		/// reference.
		/// </summary>
		static Delegate GetDidGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIL_V) n_DidGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// native_p1 is the array handle and p2 is a plain int, so only p1 and p3 need conversion.
		/// </summary>
		static void n_DidGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			TlError? p3 = global::Java.Lang.Object.GetObject<TlError> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.DidGetSOCApplicationVersions (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// The slot order must follow "(I[BILTlError;)V": slot 0 is p0, slot 1 is the array handle,
		/// slot 2 is p2, and slot 3 is the TlError.
		/// </summary>
		public unsafe void DidGetSOCApplicationVersions (int p0, byte[]? p1, int p2, TlError? p3)
		{
			if (id_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetSOCApplicationVersions", "(I[BILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_didGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// The copy-back and the release of the temporary Java array happen only when p1 is
			// non-null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
