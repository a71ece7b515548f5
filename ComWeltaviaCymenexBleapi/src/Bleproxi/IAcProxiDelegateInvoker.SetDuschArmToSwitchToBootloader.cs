/*
 * Lets managed code and Java code call each other through the Java interface
 * com/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate, whose callbacks each take an int and a
 * TlError. For calls going out to Java, each public method looks up its Java method ID once per
 * instance, puts its two arguments into a stack array of JValue, and has JNI run the Java method
 * on this object's handle. For calls coming in from Java, each handler getter builds a static
 * delegate around a matching n_ method the first time it is asked for, then caches it. When Java
 * calls through that delegate, the n_ method turns the raw handles back into managed objects and
 * forwards to the interface method of the same name. The peer handle and class_ref must be valid
 * before any outgoing call.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	internal partial class IAcProxiDelegateInvoker : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate {
		/// <summary>
		/// Ties the Java type name to this invoker type so Java.Interop can resolve members of the
		/// peer class; being static, it is shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate", typeof (IAcProxiDelegateInvoker));

		/// <summary>
		/// Calls Java's didSetDuschArmPosToLengthAllocTable with the same int and TlError and
		/// returns nothing, because the Java method is declared void.
		/// </summary>
		public unsafe void DidSetDuschArmPosToLengthAllocTable (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// A zero ID means no lookup has happened yet, so the first call pays for GetMethodID
			// and later calls reuse the cached ID. The signature string names one int, one TlError
			// reference and a void return; it must match the Java declaration exactly or the
			// lookup fails.
			if (id_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetDuschArmPosToLengthAllocTable", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// One slot per Java parameter, in declaration order. The array lives on the stack only
			// until this method returns, which is long enough because CallVoidMethod finishes
			// before returning.
			JValue* __args = stackalloc JValue [2];
			// Slot 0 carries the int by value, so p0 = 5 reaches Java as int 5.
			__args [0] = new JValue (p0);
			// Slot 1 carries a JNI reference to the TlError object rather than a copy of its
			// fields.
			__args [1] = new JValue (p1);
			// Runs the Java method on the Java object behind this peer's handle, using the cached
			// ID and the two slots.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Static, so each callback has one delegate for the whole process, created on first
		/// request and shared by every instance.
		/// </summary>
		static Delegate cb_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the delegate that Java's native call to didSetDuschArmPosition lands in.
		/// JNINativeWrapper.CreateDelegate wraps n_DidSetDuschArmPosition so that a managed
		/// exception raised inside it is handed to the runtime instead of unwinding through the
		/// Java frame.
		/// </summary>
		static Delegate GetDidSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// Null means not built yet; the cast gives the delegate a type whose parameters match
			// the n_ method.
			if (cb_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			// Every later request returns this same cached delegate, which the static field also
			// keeps alive while native code may still call it.
			return cb_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment, native__this is the Java object
		/// receiving the call, p0 is the int, and native_p1 is a raw reference to the TlError.
		/// </summary>
		static void n_DidSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Finds or creates the managed object for the Java receiver, typed as
			// IAcProxiDelegate. DoNotTransfer leaves the JNI reference owned by the caller, so
			// this method does not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Does the same conversion for the error argument, again without taking ownership of
			// the reference.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whatever managed type implements the interface on that object, passing
			// the int through unchanged.
			__this.DidSetDuschArmPosition (p0, p1);
		}

		/// <summary>
		/// A per-instance field, not a static one, so each invoker instance does its own first
		/// lookup of this ID.
		/// </summary>
		IntPtr id_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends a didSetDuschArmPosition call from managed code to the Java object.
		/// </summary>
		public unsafe void DidSetDuschArmPosition (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			// The same lazy lookup as the other outgoing methods, but stored in this method's own
			// field; caching one method's ID never fills in another's.
			if (id_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetDuschArmPosition", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For example, DidSetDuschArmPosition(2, err) puts 2 in slot 0 and err's reference in
			// slot 1, then invokes didSetDuschArmPosition on the Java object.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Lazily builds and caches the incoming delegate for didSetFanPower, following the same
		/// pattern as the other handler getters.
		/// </summary>
		static Delegate GetDidSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Java's didSetFanPower call arrives here. The int needs no conversion, for example 0
		/// stays 0; only the receiver and the error reference are turned into managed objects.
		/// </summary>
		static void n_DidSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetFanPower (p0, p1);
		}

		IntPtr id_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// For example, DidSetFanPower(40, err) fills slot 0 with 40 and slot 1 with err's
		/// reference, then runs didSetFanPower on the Java object.
		/// </summary>
		public unsafe void DidSetFanPower (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetFanPower", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the cached delegate for didSetFirmwarePackageVersion, building it on the first
		/// request only.
		/// </summary>
		static Delegate GetDidSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		static void n_DidSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The int is forwarded exactly as Java sent it; no range is checked here, so any limit
			// is up to the implementer.
			__this.DidSetFirmwarePackageVersion (p0, p1);
		}

		IntPtr id_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Outgoing counterpart that calls Java's didSetFirmwarePackageVersion with an int and a
		/// TlError.
		/// </summary>
		public unsafe void DidSetFirmwarePackageVersion (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetFirmwarePackageVersion", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Handler getter for didSetMaxUptimeMsForNode; the delegate is created once and reused for
		/// every later registration request.
		/// </summary>
		static Delegate GetDidSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// p0 is a Java int, so it arrives as a 32-bit value. It is passed on without widening,
		/// even though the callback name speaks of milliseconds.
		/// </summary>
		static void n_DidSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetMaxUptimeMsForNode (p0, p1);
		}

		IntPtr id_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends didSetMaxUptimeMsForNode to Java; the ID field starts at zero and is filled on the
		/// first call.
		/// </summary>
		public unsafe void DidSetMaxUptimeMsForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetMaxUptimeMsForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Handler getter for didSetNodeIdentification, with the same null check and caching as the
		/// others.
		/// </summary>
		static Delegate GetDidSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts the Java receiver and error for didSetNodeIdentification and then forwards the
		/// int and error to the managed implementation.
		/// </summary>
		static void n_DidSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetNodeIdentification (p0, p1);
		}

		IntPtr id_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// For example, DidSetNodeIdentification(7, err) passes 7 and err's reference to Java's
		/// didSetNodeIdentification.
		/// </summary>
		public unsafe void DidSetNodeIdentification (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetNodeIdentification", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Handler getter for didSetRealtimeClockForNode; the static cache means all instances
		/// share one delegate.
		/// </summary>
		static Delegate GetDidSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Incoming didSetRealtimeClockForNode. Both handles are borrowed (DoNotTransfer), so the
		/// managed wrappers must not be relied on to free them.
		/// </summary>
		static void n_DidSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetRealtimeClockForNode (p0, p1);
		}

		IntPtr id_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Outgoing didSetRealtimeClockForNode; the signature string below must stay in step with
		/// the Java declaration.
		/// </summary>
		public unsafe void DidSetRealtimeClockForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetRealtimeClockForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Handler getter for didSetStatisticsDescale, built on first use.
		/// </summary>
		static Delegate GetDidSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Java's didSetStatisticsDescale arrives here and is forwarded to the managed
		/// DidSetStatisticsDescale after the handles are converted.
		/// </summary>
		static void n_DidSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetStatisticsDescale (p0, p1);
		}

		IntPtr id_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Sends didSetStatisticsDescale to Java, looking up the method ID once per instance and
		/// reusing it afterwards.
		/// </summary>
		public unsafe void DidSetStatisticsDescale (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetStatisticsDescale", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Handler getter for didSetStoredCommonSetting, built and cached on the first request.
		/// </summary>
		static Delegate GetDidSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Incoming didSetStoredCommonSetting: converts the receiver and the error reference, then
		/// calls the managed method with the int unchanged.
		/// </summary>
		static void n_DidSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetStoredCommonSetting (p0, p1);
		}

		IntPtr id_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// For example, DidSetStoredCommonSetting(1, err) puts 1 in slot 0 and err's reference in
		/// slot 1 before the JNI call.
		/// </summary>
		public unsafe void DidSetStoredCommonSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetStoredCommonSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Handler getter for didSetStoredProfileSetting; its delegate is kept in its own static
		/// field, separate from the common-setting one.
		/// </summary>
		static Delegate GetDidSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Incoming didSetStoredProfileSetting, handled the same way as the common-setting callback
		/// but dispatched to DidSetStoredProfileSetting.
		/// </summary>
		static void n_DidSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetStoredProfileSetting (p0, p1);
		}

		IntPtr id_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Outgoing didSetStoredProfileSetting, using the same stack array of two JValue slots.
		/// </summary>
		public unsafe void DidSetStoredProfileSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetStoredProfileSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		static Delegate cb_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Handler getter for didSwitchToBootloaderModeNode, the last callback in this type; it
		/// follows the same lazy pattern.
		/// </summary>
		static Delegate GetDidSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Java's didSwitchToBootloaderModeNode arrives here; the receiver is resolved first, then
		/// the error, and finally the managed method runs.
		/// </summary>
		static void n_DidSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSwitchToBootloaderModeNode (p0, p1);
		}

		IntPtr id_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// For example, DidSwitchToBootloaderModeNode(3, err) passes 3 and err's reference to
		/// Java's didSwitchToBootloaderModeNode on this peer's handle.
		/// </summary>
		public unsafe void DidSwitchToBootloaderModeNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1)
		{
			if (id_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSwitchToBootloaderModeNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}
	}
}
