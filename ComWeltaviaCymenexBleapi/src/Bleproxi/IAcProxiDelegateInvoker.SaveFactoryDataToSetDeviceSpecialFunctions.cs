/*
 * Bridges the IAcProxiDelegate callback interface between Java and .NET over JNI, in both
 * directions. For calls coming from Java, each Get...Handler method builds and caches a delegate
 * around an n_ method. That n_ method turns the raw JNI handles back into managed objects and
 * calls the same-named interface method on the managed implementation. For calls going to Java,
 * the public methods look up and cache a Java method ID on first use. They then pack their
 * arguments into a stack-allocated JValue array in signature order and invoke the Java method on
 * this object's Handle. The cached IDs and delegates sit in static fields, so all instances share
 * them once they are set.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{
	internal partial class IAcProxiDelegateInvoker : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate {
		static IntPtr id_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Holds the delegate built by the handler below. Keeping it in a static field keeps the
		/// delegate from being garbage-collected while it is cached, and lets later requests return
		/// the same instance.
		/// </summary>
		static Delegate cb_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the delegate that Java-side calls to didSaveFactoryData are routed through,
		/// building it only on the first request.
		/// </summary>
		static Delegate GetDidSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// The null check makes CreateDelegate run once, and later calls return the cached
			// instance. The cast to _JniMarshal_PPIL_V picks the delegate shape matching
			// n_DidSaveFactoryData: environment pointer, object pointer, int, object pointer, void
			// return. JNINativeWrapper.CreateDelegate wraps the method for the JNI transition,
			// including its exception handling.
			if (cb_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Entry point reached from Java. jnienv is the calling thread's JNI environment,
		/// native__this is the Java object the call targets, p0 is the int argument passed through
		/// as is, and native_p1 is a JNI reference to the TlError.
		/// </summary>
		static void n_DidSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Finds or creates the managed IAcProxiDelegate for the Java object. DoNotTransfer
			// leaves ownership of native__this with the caller, so this wrapper does not release
			// that reference.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Applies the same conversion to the error argument. The ! only silences the nullable
			// warning and adds no runtime check, so whatever GetObject returns reaches the
			// interface method unchanged.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatch goes through the interface, so it reaches whichever managed class
			// implements DidSaveFactoryData for this object. Nothing goes back to Java, since the
			// signature ends in V.
			__this.DidSaveFactoryData (p0, p1);
		}

		/// <summary>
		/// Method ID for didSaveOperationDataForNode. It uses the same lazy scheme as the
		/// didSaveFactoryData ID, with IntPtr.Zero as the not-yet-looked-up marker.
		/// </summary>
		static IntPtr id_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Builds once and then caches the wrapped delegate for n_DidSaveOperationDataForNode, the
		/// route Java calls to didSaveOperationDataForNode take into managed code.
		/// </summary>
		static Delegate GetDidSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts the target and TlError handles without taking ownership and passes p0 through
		/// untouched. It then calls DidSaveOperationDataForNode on the managed implementation.
		/// </summary>
		static void n_DidSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSaveOperationDataForNode (p0, p1);
		}

		static IntPtr id_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate GetDidSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			// Uses _JniMarshal_PPL_V rather than PPIL_V because n_DidSentMsgWithError takes no
			// int: environment pointer, object pointer, one object pointer. Casting this method to
			// the PPIL_V shape would not compile, since the parameter lists differ.
			if (cb_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DidSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// native_p0 is the TlError reference. With no int before it, the error takes position 0.
		/// </summary>
		static void n_DidSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the converted error to DidSentMsgWithError on the managed object.
			__this.DidSentMsgWithError (p0);
		}

		/// <summary>
		/// Method ID cache for didSetActiveCommonSetting, with the same (int, TlError) shape and
		/// void return as the entries above.
		/// </summary>
		static IntPtr id_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Lazily builds the PPIL_V delegate around n_DidSetActiveCommonSetting and keeps returning
		/// that same instance.
		/// </summary>
		static Delegate GetDidSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Unwraps native__this and the error with DoNotTransfer, then forwards p0 and the error to
		/// DidSetActiveCommonSetting.
		/// </summary>
		static void n_DidSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetActiveCommonSetting (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetActiveProfileSetting; zero until DidSetActiveProfileSetting
		/// first runs.
		/// </summary>
		static IntPtr id_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the cached delegate for n_DidSetActiveProfileSetting, creating it on the first
		/// request.
		/// </summary>
		static Delegate GetDidSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Receives didSetActiveProfileSetting from Java and forwards the int unchanged along with
		/// the converted TlError.
		/// </summary>
		static void n_DidSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetActiveProfileSetting (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetAgpGenericParameterForNode; it follows the same lookup-once
		/// rule as the other id_ fields.
		/// </summary>
		static IntPtr id_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the cached wrapped delegate for n_DidSetAgpGenericParameterForNode, creating it
		/// on the first call.
		/// </summary>
		static Delegate GetDidSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts both handles without taking ownership, then calls
		/// DidSetAgpGenericParameterForNode on the managed implementation.
		/// </summary>
		static void n_DidSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetAgpGenericParameterForNode (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetAgpGenericParameterListForNode. It is a separate field from
		/// the single-parameter variant above because the Java names differ.
		/// </summary>
		static IntPtr id_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Lazily creates and caches the delegate for n_DidSetAgpGenericParameterListForNode.
		/// </summary>
		static Delegate GetDidSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards Java's didSetAgpGenericParameterListForNode call, passing the int through
		/// unchanged and handing over the error as a managed TlError.
		/// </summary>
		static void n_DidSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetAgpGenericParameterListForNode (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetCommand, looked up by DidSetCommand on its first call.
		/// </summary>
		static IntPtr id_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the delegate for n_DidSetCommand, building it only when the field is still null.
		/// </summary>
		static Delegate GetDidSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Turns the JNI handles into managed objects and calls DidSetCommand with p0 and the
		/// error.
		/// </summary>
		static void n_DidSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetCommand (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetDeviceAddress.
		/// </summary>
		static IntPtr id_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Lazily builds and caches the PPIL_V delegate for n_DidSetDeviceAddress.
		/// </summary>
		static Delegate GetDidSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards didSetDeviceAddress from Java to the managed implementation. DoNotTransfer
		/// leaves both references owned by the caller.
		/// </summary>
		static void n_DidSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetDeviceAddress (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetDeviceIdentification.
		/// </summary>
		static IntPtr id_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the cached delegate for n_DidSetDeviceIdentification, creating it on first use.
		/// </summary>
		static Delegate GetDidSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts the target and error and passes the int through, then calls
		/// DidSetDeviceIdentification.
		/// </summary>
		static void n_DidSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetDeviceIdentification (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetDeviceInitialOperationDate.
		/// </summary>
		static IntPtr id_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Lazily creates the delegate for n_DidSetDeviceInitialOperationDate and reuses it on
		/// later calls.
		/// </summary>
		static Delegate GetDidSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards didSetDeviceInitialOperationDate to the managed object. p0 arrives as a plain
		/// int and needs no conversion.
		/// </summary>
		static void n_DidSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetDeviceInitialOperationDate (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetDeviceRegistrationLevel.
		/// </summary>
		static IntPtr id_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the delegate for n_DidSetDeviceRegistrationLevel, building it only if the field
		/// is still null.
		/// </summary>
		static Delegate GetDidSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Unwraps the handles and calls DidSetDeviceRegistrationLevel with the int and the error.
		/// </summary>
		static void n_DidSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetDeviceRegistrationLevel (p0, p1);
		}

		/// <summary>
		/// Method ID cache for didSetDeviceSpecialFunctions.
		/// </summary>
		static IntPtr id_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Lazily builds and caches the delegate for n_DidSetDeviceSpecialFunctions.
		/// </summary>
		static Delegate GetDidSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Forwards didSetDeviceSpecialFunctions from Java, converting native__this and native_p1
		/// without taking ownership.
		/// </summary>
		static void n_DidSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetDeviceSpecialFunctions (p0, p1);
		}

		/// <summary>
		/// Method ID and delegate cache for didSetDuschArmPosToLengthAllocTable, with the same
		/// (int, TlError) shape.
		/// </summary>
		static IntPtr id_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		static Delegate cb_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		/// <summary>
		/// Returns the cached delegate for n_DidSetDuschArmPosToLengthAllocTable, creating it on
		/// the first request.
		/// </summary>
		static Delegate GetDidSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DidSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Converts both handles and calls DidSetDuschArmPosToLengthAllocTable on the managed
		/// implementation with p0 unchanged.
		/// </summary>
		static void n_DidSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DidSetDuschArmPosToLengthAllocTable (p0, p1);
		}

		/// <summary>
		/// Calls didSaveFactoryData on the Java object behind Handle, the direction opposite to
		/// n_DidSaveFactoryData. The unsafe modifier is needed for the JValue pointer and
		/// stackalloc.
		/// </summary>
		public unsafe void DidSaveFactoryData (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Looks the method ID up on class_ref on the first call only. The signature string
			// must match the Java declaration exactly:
			// (ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V reads as an int, then a TlError
			// object, returning void. With any mismatch, GetMethodID finds no method.
			if (id_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSaveFactoryData", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// The arguments live on the stack for this call only, so nothing needs freeing. The
			// count of 2 must equal the number of parameters in the signature.
			JValue* __args = stackalloc JValue [2];
			// Slot order follows the signature: index 0 holds the int and index 1 the TlError.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod matches the V return. For example, DidSaveFactoryData(3, err) sends 3
			// in the int slot and err in the object slot to didSaveFactoryData on this object.
			JNIEnv.CallVoidMethod (Handle, id_didSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSaveOperationDataForNode on the Java object, the outbound counterpart of
		/// n_DidSaveOperationDataForNode.
		/// </summary>
		public unsafe void DidSaveOperationDataForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Looks up and caches the ID using the (int, TlError) void signature; the name string
			// must match the Java method name exactly.
			if (id_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSaveOperationDataForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Two stack slots are used, the int first and the error second, in the same order as
			// the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSentMsgWithError on the Java object with only the error argument.
		/// </summary>
		public unsafe void DidSentMsgWithError (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p0)
		{
			if (id_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSentMsgWithError", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// A single slot is enough here. Allocating two would leave an extra value that the
			// one-parameter signature never reads.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_didSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetActiveCommonSetting on the Java object behind Handle.
		/// </summary>
		public unsafe void DidSetActiveCommonSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// The method ID is resolved on first use and kept in the static field shared with the
			// inbound side's naming.
			if (id_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetActiveCommonSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Packs the int into slot 0 and the error into slot 1 before the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetActiveProfileSetting on the Java object behind Handle.
		/// </summary>
		public unsafe void DidSetActiveProfileSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Resolves and caches the method ID on the first call only.
			if (id_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetActiveProfileSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetAgpGenericParameterForNode on the Java object with the int and the error.
		/// </summary>
		public unsafe void DidSetAgpGenericParameterForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Uses the same (int, TlError) void signature as its List variant but a different
			// method name, so each has its own cached ID.
			if (id_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetAgpGenericParameterForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetAgpGenericParameterListForNode on the Java object.
		/// </summary>
		public unsafe void DidSetAgpGenericParameterListForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			if (id_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetAgpGenericParameterListForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Arguments go in signature order: the int first, then the error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetCommand on the Java object behind Handle.
		/// </summary>
		public unsafe void DidSetCommand (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Looks up the method ID the first time and reuses it afterwards.
			if (id_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetCommand", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetDeviceAddress on the Java object with the int and the error.
		/// </summary>
		public unsafe void DidSetDeviceAddress (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Resolves the didSetDeviceAddress method ID once and caches it.
			if (id_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetDeviceAddress", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetDeviceIdentification on the Java object behind Handle.
		/// </summary>
		public unsafe void DidSetDeviceIdentification (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// The method ID stays zero until this first lookup runs.
			if (id_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetDeviceIdentification", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetDeviceInitialOperationDate on the Java object with the int and the error.
		/// </summary>
		public unsafe void DidSetDeviceInitialOperationDate (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			if (id_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetDeviceInitialOperationDate", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			// Uses the same two-slot layout as the other (int, TlError) calls.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetDeviceRegistrationLevel on the Java object behind Handle.
		/// </summary>
		public unsafe void DidSetDeviceRegistrationLevel (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Caches the method ID looked up from class_ref under this signature.
			if (id_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetDeviceRegistrationLevel", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_didSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

		/// <summary>
		/// Calls didSetDeviceSpecialFunctions on the Java object with the int and the error.
		/// </summary>
		public unsafe void DidSetDeviceSpecialFunctions (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError? p1)
		{
			// Resolves the method ID on first use; later calls skip the lookup.
			if (id_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == IntPtr.Zero)
				id_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNIEnv.GetMethodID (class_ref, "didSetDeviceSpecialFunctions", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invokes the void Java method with the two packed arguments and returns nothing to
			// the caller.
			JNIEnv.CallVoidMethod (Handle, id_didSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_, __args);
		}

	}
}
