/*
 * Connects managed code with the Java type com/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate,
 * which reports results back through callbacks, in both directions. Each Java callback has two
 * parts. The first is a static delegate cache with a Get…Handler method that wraps an n_ static
 * method; that method turns incoming JNI handles into managed objects and forwards them to the
 * IAcProxiDelegate implementation. The second is an instance method-ID cache with a public method
 * that finds the Java method once by name and JNI signature, then calls it through
 * JNIEnv.CallVoidMethod. Array arguments are copied across before each call and copied back
 * afterwards, so changes made by the callee reach the caller. A null TlError becomes a zero
 * handle.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate", DoNotGenerateAcw=true)]
	internal partial class IAcProxiDelegateInvoker : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate {
		/// <summary>
		/// Holds the delegate for the Java-to-managed direction of didGetSOCBluetoothAddress. It
		/// stays null until the handler getter below first runs, then it is reused for the life of
		/// the process.
		/// </summary>
		static Delegate cb_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_DidGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Entry point when Java calls the callback on an object backed by managed code. jnienv and
		/// native__this identify the JNI environment and the Java peer. The other arguments arrive
		/// as raw JNI values, with p0 as an int and arrays and objects as handles.
		/// </summary>
		static void n_DidGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Looks up the managed object behind the Java peer. DoNotTransfer means this method
			// does not take ownership of the handle, which stays the caller's to release.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed array. If the handle is zero, p1 is null
			// and the copy-back below is skipped.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed implementation may change the contents of p1. That is why the array is
			// written back to Java after this call and not before.
			__this.DidGetSOCBluetoothAddress (p0, p1, p2);
			// Pushes any edits made by the managed side into the original Java array, so the Java
			// caller sees them once the callback returns.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the JNI method ID per invoker instance, so each instance looks the method up only
		/// on its first call. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls the Java object's didGetSOCBluetoothAddress from managed code. The byte array
		/// travels as a fresh Java copy that is synced back afterwards, so in-place edits made by
		/// Java reach p1.
		/// </summary>
		public unsafe void DidGetSOCBluetoothAddress (int p0, byte[] p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			// The JNI signature "(I[BLcom/…/TlError;)V" reads as int, byte array and TlError
			// object, returning void. It must match the Java declaration exactly, or the lookup
			// fails.
			if (id_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetSOCBluetoothAddress", "(I[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Creates a Java-side copy of p1, because Java cannot read a managed array directly.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Argument block on the stack, one JValue per Java parameter, so its size must equal
			// the number of parameters in the signature (three here).
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Passes a null TlError as a zero handle, which Java receives as null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Invokes the method on the Java peer referenced by this invoker's Handle, using the
			// cached method ID and the argument block built above.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			// Runs only for a non-null p1. The copy back into the managed array must happen before
			// the local reference is deleted, because afterwards the Java array can no longer be
			// reached.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same delegate cache pattern, here for didGetSOCBootloaderVersions, which has an int
		/// after the array.
		/// </summary>
		static Delegate cb_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIL_V) n_DidGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Same flow as the Bluetooth-address callback: it resolves the peer, copies the byte array
		/// in, forwards, then copies the array back.
		/// </summary>
		static void n_DidGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is read with element type byte, so the cast to byte[] holds as long as the
			// Java side really passes a byte[].
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetSOCBootloaderVersions (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetSOCBootloaderVersions, following the same array copy-out and copy-back
		/// order as DidGetSOCBluetoothAddress.
		/// </summary>
		public unsafe void DidGetSOCBootloaderVersions (int p0, byte[] p1, int p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetSOCBootloaderVersions", "(I[BILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Four slots for the four Java parameters. The ints and the array handle take slots 0
			// to 2, and the TlError handle takes slot 3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for didGetStatisticsCounter. None of its values is an array, so no
		/// copy-back step exists on either side.
		/// </summary>
		static Delegate cb_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJZL_V) n_DidGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Only the TlError needs converting. The int, long and bool arrive as plain values and
		/// pass straight to the managed implementation.
		/// </summary>
		static void n_DidGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, long p1, bool p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStatisticsCounter (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStatisticsCounter. Because every argument is a plain value or an object
		/// handle, no Java local references are created or released here.
		/// </summary>
		public unsafe void DidGetStatisticsCounter (int p0, long p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStatisticsCounter", "(IJZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetStatisticsDescale, which has the longest parameter list in this
		/// class.
		/// </summary>
		static Delegate cb_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIJJIL_V) n_DidGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Every argument except the TlError is a plain value, so forwarding needs no array
		/// handling.
		/// </summary>
		static void n_DidGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, long p5, long p6, int p7, IntPtr native_p8)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p8 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p8, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStatisticsDescale (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		IntPtr id_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStatisticsDescale with nine arguments and no arrays.
		/// </summary>
		public unsafe void DidGetStatisticsDescale (int p0, int p1, int p2, int p3, int p4, long p5, long p6, int p7, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p8)
		{
			if (id_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStatisticsDescale", "(IIIIIJJILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Nine slots, in the same order as the signature "(IIIIIJJIL…;)V". Putting a value in
			// the wrong slot would hand Java mismatched types.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Slots 5 and 6 carry longs. Each JValue can hold a 64-bit value, so p5 and p6 are not
			// narrowed.
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetStatisticsErrors, whose array argument is two-dimensional
		/// (long[][]).
		/// </summary>
		static Delegate cb_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZL_V) n_DidGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		static void n_DidGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java long[][] with element type long[], which gives a jagged managed array
			// with one long[] per inner Java array.
			long[][] p1 = (long[][]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long[]));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStatisticsErrors (p0, p1, p2, p3);
			// The generic CopyArray<long[]> writes the inner arrays back so edits made by the
			// managed side reach the Java arrays.
			if (p1 != null)
				JNIEnv.CopyArray<long[]> (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStatisticsErrors. The jagged array is converted with the generic
		/// NewArray&lt;long[]&gt; and CopyArray&lt;long[]&gt;, because the element type is itself
		/// an array.
		/// </summary>
		public unsafe void DidGetStatisticsErrors (int p0, long[][] p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStatisticsErrors", "(I[[JZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray<long[]> (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p1 != null) {
				// Copies the Java inner arrays back into p1 and only then releases the outer local
				// reference.
				JNIEnv.CopyArray<long[]> (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for didGetStatisticsHistogram, which passes a one-dimensional long array.
		/// </summary>
		static Delegate cb_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZL_V) n_DidGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		static void n_DidGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read with element type long, giving a flat long[].
			long[] p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStatisticsHistogram (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStatisticsHistogram, copying the long array out and back around the
		/// call.
		/// </summary>
		public unsafe void DidGetStatisticsHistogram (int p0, long[] p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3)
		{
			if (id_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStatisticsHistogram", "(I[JZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for didGetStatisticsTimers, which passes an int array followed by two
		/// booleans.
		/// </summary>
		static Delegate cb_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZZL_V) n_DidGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		static void n_DidGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStatisticsTimers (p0, p1, p2, p3, p4);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStatisticsTimers. Its array copy-out and copy-back follow the same
		/// order as the other array methods.
		/// </summary>
		public unsafe void DidGetStatisticsTimers (int p0, int[] p1, bool p2, bool p3, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4)
		{
			if (id_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStatisticsTimers", "(I[IZZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Five slots: p0, the array handle, the two booleans, then the TlError handle.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for didGetStatisticsTimestamps. It takes the same arguments as timers
		/// except that the array holds longs.
		/// </summary>
		static Delegate cb_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZZL_V) n_DidGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		static void n_DidGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Element type long, to match the [J in the Java signature.
			long[] p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStatisticsTimestamps (p0, p1, p2, p3, p4);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStatisticsTimestamps. Edits Java makes to the long array are copied
		/// back into p1 before the local reference is freed.
		/// </summary>
		public unsafe void DidGetStatisticsTimestamps (int p0, long[] p1, bool p2, bool p3, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4)
		{
			if (id_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStatisticsTimestamps", "(I[JZZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for didGetStoredCommonSetting, which has two ints and an error. The
		/// profile-setting and update-state callbacks below have the same shape.
		/// </summary>
		static Delegate cb_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Only the TlError handle needs resolving. The two ints are forwarded unchanged.
		/// </summary>
		static void n_DidGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStoredCommonSetting (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStoredCommonSetting. No arrays are involved, so no local references are
		/// created.
		/// </summary>
		public unsafe void DidGetStoredCommonSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStoredCommonSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetStoredProfileSetting. It works like the common-setting pair but
		/// binds a different Java method name.
		/// </summary>
		static Delegate cb_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Resolves the peer and TlError, then forwards the two ints unchanged.
		/// </summary>
		static void n_DidGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetStoredProfileSetting (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetStoredProfileSetting with the same argument layout as
		/// DidGetStoredCommonSetting. Only the method name looked up differs.
		/// </summary>
		public unsafe void DidGetStoredProfileSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetStoredProfileSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Delegate cache for didGetUpdateStateForNode, again with two ints and an error.
		/// </summary>
		static Delegate cb_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_DidGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Same resolve-and-forward steps as the stored-setting callbacks.
		/// </summary>
		static void n_DidGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DidGetUpdateStateForNode (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Calls Java didGetUpdateStateForNode. The method ID is looked up once per instance, as in
		/// the other methods.
		/// </summary>
		public unsafe void DidGetUpdateStateForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2)
		{
			if (id_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didGetUpdateStateForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Null p2 has already become a zero handle, so Java receives null for the error.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

	}
}
