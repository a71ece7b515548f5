/*
 * Connects Java and .NET code for the IAcProxiDelegate callback interface in both directions,
 * across eleven void callbacks that each take a TlError as their last argument. For calls arriving
 * from Java, each Get...Handler method lazily wraps a static n_ method in a delegate and caches
 * it; that n_ method turns raw JNI handles into managed objects and forwards to the managed
 * implementation. For calls going to Java, each public method caches a JNI method ID looked up on
 * class_ref, packs its arguments into a stack buffer of JValue, and invokes the method on this
 * object's Java handle. Array arguments are copied across and back, and temporary Java strings and
 * arrays are released after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {

	internal partial class IAcProxiDelegateInvoker : Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetActiveCommonSetting' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate wrapping n_DidGetActiveCommonSetting. The first call builds it and
		/// stores it in the static field, so every later call returns that same instance instead of
		/// wrapping the method again, and the static field keeps the delegate reachable.
		/// </summary>
		static Delegate GetDidGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// The marshal type spells out the native shape: two pointers (JNI environment and the
			// Java this), two ints, one object reference, and a void return. This matches
			// n_DidGetActiveCommonSetting parameter for parameter, and a cast to a type of a
			// different shape would not compile.
			if (cb_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Java-to-.NET entry for didGetActiveCommonSetting. p0 and p1 arrive as plain ints and are
		/// forwarded unchanged. native__this and native_p2 are JNI references that must be resolved
		/// to managed objects before the interface method can be called.
		/// </summary>
		static void n_DidGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			// With DoNotTransfer the JNI reference stays owned by the caller, so this method
			// neither deletes it nor keeps it. GetObject yields the managed object bound to the
			// handle, typed as IAcProxiDelegate, and the call below dispatches to that object's
			// implementation.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TlError handle is resolved the same way and is passed on without a null check
			// here.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Nothing needs copying back afterwards, because ints and a TlError reference leave no
			// Java memory for the handler to write into.
			__this.DidGetActiveCommonSetting (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. IntPtr.Zero means it has not been looked up
		/// yet, so each invoker instance does one GetMethodID lookup on its first call and reuses
		/// the ID after that.
		/// </summary>
		IntPtr id_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls the Java implementation of didGetActiveCommonSetting on the object this invoker
		/// wraps, passing the arguments through unchanged.
		/// </summary>
		public unsafe void DidGetActiveCommonSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetActiveCommonSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// One JValue slot per argument, in descriptor order. The stack buffer lives until this
			// method returns, which is long enough because CallVoidMethod completes before
			// returning.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The TlError goes in as its Java reference, so the Java side receives the object
			// behind that reference.
			__args [2] = new JValue (p2);
			// The cast reaches the Handle of the Java.Lang.Object base, which is the Java object
			// this invoker stands for.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetActiveProfileSetting' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached construction as the handler above, for didGetActiveProfileSetting. It
		/// uses the same int, int, reference marshal shape.
		/// </summary>
		static Delegate GetDidGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards Java's didGetActiveProfileSetting to the managed implementation. Only
		/// native__this and native_p2 need resolving.
		/// </summary>
		static void n_DidGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetActiveProfileSetting (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for didGetActiveProfileSetting, held per instance; IntPtr.Zero until the first
		/// call.
		/// </summary>
		IntPtr id_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		public unsafe void DidGetActiveProfileSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// The descriptor is identical to didGetActiveCommonSetting's, so only the method name
			// tells the two lookups apart.
			if (id_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetActiveProfileSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Three slots, in the order int, int, TlError.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Runs synchronously on the current thread; the stack buffer must stay valid until
			// this call returns.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetAgpGenericParameterForNode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetAgpGenericParameterForNode, whose third argument is a long.
		/// </summary>
		static Delegate GetDidGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// In PPIIJL the J marks the long p2, giving the shape pointer, pointer, int, int,
			// long, reference.
			if (cb_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIJL_V) n_DidGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// p2 arrives as a 64-bit long and needs no conversion; only the two references are
		/// resolved.
		/// </summary>
		static void n_DidGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetAgpGenericParameterForNode (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetAgpGenericParameterForNode, filled on first use.
		/// </summary>
		IntPtr id_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		public unsafe void DidGetAgpGenericParameterForNode (int p0, int p1, long p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetAgpGenericParameterForNode", "(IIJLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Four slots, because the long and the TlError follow the two ints.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// JValue has a long constructor, so all 64 bits of p2 are kept.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetAgpGenericParameterListForNode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long[][]'] and parameter[4][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetAgpGenericParameterListForNode, where the third argument is an array
		/// of long arrays.
		/// </summary>
		static Delegate GetDidGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// PPIILL: the long[][] travels as an object reference, so it appears as a second L and
			// not as J.
			if (cb_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_DidGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// native_p2 is a Java array reference. Unlike the ints, it has to be turned into a managed
		/// array before the handler can see its contents.
		/// </summary>
		static void n_DidGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray fills a managed long[][] from the Java array. typeof(long[]) names the
			// element type, so each inner Java long array becomes a managed long[]. Changes the
			// handler makes reach Java only through the copy below.
			long[][] p2 = (long[][]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (long[]));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetAgpGenericParameterListForNode (p0, p1, p2, p3);
			// After the handler returns, its changes to p2 are written back into the Java array so
			// the Java caller sees them, which makes the array an in/out argument. This is skipped
			// when p2 is null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetAgpGenericParameterListForNode.
		/// </summary>
		IntPtr id_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Passes p2 to Java as an in/out argument. Its contents go to Java, and whatever the Java
		/// method writes into the Java array is copied back into the same managed array object.
		/// </summary>
		public unsafe void DidGetAgpGenericParameterListForNode (int p0, int p1, long[][] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			// [[J in the descriptor means an array of long arrays, matching long[][].
			if (id_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetAgpGenericParameterListForNode", "(II[[JLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Creates a Java array filled from p2. It is a local reference owned by this method
			// and released below.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The slot carries the Java array reference, not the managed p2.
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// The copy-back and release run only for a non-null p2.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				// Freed after CopyArray because the copy still needs a valid reference. Leaving it
				// out would hold a local reference until the surrounding JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetAspSystemParameterForNode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetAspSystemParameterForNode, which has the same int, int, long, TlError
		/// shape as the Agp single-value callback.
		/// </summary>
		static Delegate GetDidGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// The PPIIJL shape is reused; only the wrapped static method differs.
			if (cb_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIJL_V) n_DidGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// The long p2 passes through as is; native__this and native_p3 are resolved through
		/// GetObject.
		/// </summary>
		static void n_DidGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation; there is no array to copy back.
			__this.DidGetAspSystemParameterForNode (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetAspSystemParameterForNode.
		/// </summary>
		IntPtr id_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		public unsafe void DidGetAspSystemParameterForNode (int p0, int p1, long p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			// Same descriptor as didGetAgpGenericParameterForNode; only the method name separates
			// them.
			if (id_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetAspSystemParameterForNode", "(IIJLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Four slots, in descriptor order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The Java method receives the long in the third position, as the J in the descriptor
			// requires.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetAspSystemParameterListForNode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long[][]'] and parameter[4][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetAspSystemParameterListForNode, which mirrors the Agp list callback.
		/// </summary>
		static Delegate GetDidGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// PPIILL again: the long[][] is a reference.
			if (cb_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_DidGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Both native_p2 (the array) and native_p3 (the TlError) are references.
		/// </summary>
		static void n_DidGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is materialised as a managed long[][] with long[] elements before the
			// handler runs.
			long[][] p2 = (long[][]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (long[]));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetAspSystemParameterListForNode (p0, p1, p2, p3);
			// Writes the handler's changes back into the Java array, except when p2 is null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetAspSystemParameterListForNode.
		/// </summary>
		IntPtr id_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Same in/out handling of p2 as DidGetAgpGenericParameterListForNode: sent to Java, then
		/// refreshed from the Java array.
		/// </summary>
		public unsafe void DidGetAspSystemParameterListForNode (int p0, int p1, long[][] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			// [[J again denotes long[][].
			if (id_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetAspSystemParameterListForNode", "(II[[JLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Local Java array built from p2; it must be deleted once the copy-back is done.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			// Java may modify the array during this call, which is why the copy-back follows.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// For a null p2 there is nothing to copy back into, so the copy and the DeleteLocalRef
			// are skipped.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetBootloaderCapability' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetBootloaderCapability, whose arguments are an int, a long and a
		/// TlError.
		/// </summary>
		static Delegate GetDidGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// PPIJL: after the two pointers come one int, one long and one reference.
			if (cb_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJL_V) n_DidGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// p0 and p1 pass through unchanged; only the references are resolved.
		/// </summary>
		static void n_DidGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, long p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetBootloaderCapability (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetBootloaderCapability.
		/// </summary>
		IntPtr id_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		public unsafe void DidGetBootloaderCapability (int p0, long p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// (IJL...;)V: one int, then a long, then the TlError.
			if (id_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetBootloaderCapability", "(IJLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Three slots, since there is a single int before the long.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Invokes the Java method on this invoker's handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetBootloaderRs' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetBootloaderRs, whose middle argument is a byte array.
		/// </summary>
		static Delegate GetDidGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// PPILL: an int followed by two references, the byte array and the TlError.
			if (cb_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_DidGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// native_p1 is a Java byte array reference that must be converted before the handler runs.
		/// </summary>
		static void n_DidGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// typeof(byte) names the element type, so the Java byte array becomes a managed byte[]
			// of the same length.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetBootloaderRs (p0, p1, p2);
			// Copies the handler's edits to p1 back into the Java byte array, making p1 in/out.
			// This is skipped when p1 is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetBootloaderRs.
		/// </summary>
		IntPtr id_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends p1 to Java and copies any Java-side changes back. For example, if p1 holds {1, 2,
		/// 3} and the Java method sets element 0 to 9, p1 reads {9, 2, 3} after this returns.
		/// </summary>
		public unsafe void DidGetBootloaderRs (int p0, byte[] p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// [B in the descriptor is a byte array.
			if (id_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetBootloaderRs", "(I[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Local Java byte array filled from p1, released after the copy-back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The Java method sees the Java array, not p1, so its writes land there first.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// The copy and release are skipped for a null p1.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				// Released only after CopyArray has read from it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetBootloaderTs' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetBootloaderTs, which has the int, int, TlError shape.
		/// </summary>
		static Delegate GetDidGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// Same PPIIL marshal type as the active-setting callbacks.
			if (cb_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards the two ints unchanged and resolves the two references.
		/// </summary>
		static void n_DidGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetBootloaderTs (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetBootloaderTs.
		/// </summary>
		IntPtr id_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		public unsafe void DidGetBootloaderTs (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// (IILcom/...TlError;)V is shared with other callbacks in this class; the name is what
			// selects this method.
			if (id_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetBootloaderTs", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// No cleanup follows, because no temporary Java objects were created for this call.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetDeviceCapabilityState' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetDeviceCapabilityState, another int, int, TlError callback.
		/// </summary>
		static Delegate GetDidGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// Built once and reused, like the other handlers.
			if (cb_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Only native__this and native_p2 need resolving; p0 and p1 are forwarded as is.
		/// </summary>
		static void n_DidGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetDeviceCapabilityState (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetDeviceCapabilityState.
		/// </summary>
		IntPtr id_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		public unsafe void DidGetDeviceCapabilityState (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// Looked up on class_ref with the same int, int, TlError descriptor.
			if (id_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetDeviceCapabilityState", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Arguments reach Java in the order p0, p1, p2.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']/method[@name='didGetDeviceIdentificationForNode' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		static Delegate cb_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for didGetDeviceIdentificationForNode, which takes an int, four strings and a
		/// TlError.
		/// </summary>
		static Delegate GetDidGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// PPILLLLL: one int followed by five references, the four strings and the TlError.
			if (cb_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLL_V) n_DidGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Each native_p1 to native_p4 is a Java string reference, and native_p5 is the TlError.
		/// </summary>
		static void n_DidGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string. Because managed strings are
			// immutable, nothing is copied back after the handler, unlike the array callbacks.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p5 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The four strings are passed in the same order Java sent them.
			__this.DidGetDeviceIdentificationForNode (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for didGetDeviceIdentificationForNode.
		/// </summary>
		IntPtr id_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		public unsafe void DidGetDeviceIdentificationForNode (int p0, string p1, string p2, string p3, string p4, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p5)
		{
			// The descriptor lists Ljava/lang/String; four times between the int and the TlError.
			if (id_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetDeviceIdentificationForNode", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Each NewString creates a Java string as a local reference that this method owns
			// until the DeleteLocalRef calls below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Six slots: the int, four string references and the TlError.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// The four string references are released unconditionally after the call, unlike the
			// array cases, which release only for non-null input. Without these calls the
			// references would stay alive until the surrounding JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

	}
}
