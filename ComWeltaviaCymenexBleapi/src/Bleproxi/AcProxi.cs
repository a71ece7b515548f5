/*
 * Exposes a Java class to managed code as a peer object. Each public virtual method packs its
 * arguments into a JNI argument buffer and calls the Java method of the same name. Each static n_
 * method carries calls that Java makes on an overridden method back into the managed override. All
 * members share one static JniPeerMembers instance, which resolves the Java class and caches
 * method IDs keyed by name-plus-descriptor strings. Strings and arrays become JNI local references
 * before a call and are released afterwards, arrays are copied in both directions, and wrappers
 * passed by handle are kept alive until the call returns. The constructor must create and bind the
 * Java object first, because every call is made on this peer's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/AcProxi", DoNotGenerateAcw=true)]
	public class AcProxi : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IBleMessageLayerDelegate {
		/// <summary>
		/// AcProxi is the managed peer of the Java class
		/// com/weltavia/cymenex/bleapi/bleproxi/AcProxi. Each Java method is reached through four
		/// linked parts: a static cached delegate, a handler getter named in the Register
		/// attribute, a static n_ method that Java enters when a managed subclass overrides the
		/// method, and a public virtual method that calls the Java implementation over JNI. The
		/// parts are tied together only by strings. A rename that misses one of them compiles, then
		/// fails at run time. The constant values here are compile-time constants, so callers in
		/// other assemblies keep the old value until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_MODE")]
		public const sbyte ApplicationMode = (sbyte) 0;

		/// <summary>
		/// Sits next to ApplicationMode with the value 1. Both constants are sbyte, the type
		/// GetEpromDataFromNode takes for nodeMode, so either can be passed there without a cast.
		/// Nothing in this class reads them.
		/// </summary>
		[global::Android.Runtime.Register ("BOOTLOADER_MODE")]
		public const sbyte BootloaderMode = (sbyte) 1;

		/// <summary>
		/// 68 lies inside the sbyte range of -128 to 127, so it converts without wrapping wherever
		/// an sbyte node argument is expected, such as InitiateRequestForNode or UploadFirmware.
		/// The Register name ties the constant to the Java field NVMEM_NODE_ADDRESS.
		/// </summary>
		[global::Android.Runtime.Register ("NVMEM_NODE_ADDRESS")]
		public const sbyte NvmemNodeAddress = (sbyte) 68;

		/// <summary>
		/// Hands the JNI class reference held by _members to code in this assembly. The reference
		/// is borrowed, not new, so callers must not delete it or keep it longer than the type's
		/// peer members live.
		/// </summary>
		internal  static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the one static _members. Every instance of AcProxi, and of any managed subclass
		/// that does not override this property, therefore shares one class lookup and one
		/// method-ID cache.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report the class this binding was declared for, not the runtime
		/// type of the instance. The runtime uses them to tell where managed subclasses begin.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Read from _members rather than from GetType(), so an instance of a managed subclass
			// still reports typeof(AcProxi) here.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// when GetObject in an n_ method meets a Java object with no managed peer yet. transfer
		/// says whether the new wrapper takes over the reference it is given or leaves it with the
		/// caller.
		/// </summary>
		protected AcProxi (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type. It locates the Java class by its slash-separated name and
		/// caches method IDs under the __id strings the methods pass. The first call of each method
		/// pays for the lookup, and later calls on any instance reuse the cached ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/AcProxi", typeof (AcProxi));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/constructor[@name='AcProxi' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blebulk.BleBulkTransferHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/weltavia/cymenex/bleapi/blebulk/BleBulkTransferHandler;)V", "")]
		public unsafe AcProxi (global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler handler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, as when the
			// runtime builds the managed side for an existing Java object. In that case no second
			// Java instance is created and the constructor does nothing.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the single constructor parameter. The stackalloc memory lives until
				// the constructor returns, which covers both the start and the finish calls that
				// read it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is sent as a null Java reference (IntPtr.Zero) instead of
				// throwing here. Whether the Java constructor accepts null is decided on the Java
				// side. For a non-null handler only its raw Handle is copied.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java type rather
				// than as plain AcProxi. Creation is split into a start step and a finish step so
				// that SetHandle can bind the peer in between.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/cymenex/bleapi/blebulk/BleBulkTransferHandler;)V", GetType (), __args);
				// Binding here, before the finish step, matters: if the Java constructor calls a
				// method that a managed subclass overrides, that call can find this managed
				// object. TransferLocalRef hands the local reference to this object, so it must
				// not be deleted again afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must use the same descriptor string as the start step. A different string would
				// select a different Java constructor, or none.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/cymenex/bleapi/blebulk/BleBulkTransferHandler;)V", this, __args);
			} finally {
				// Only the raw handle of handler went into the argument buffer, and the garbage
				// collector cannot see that use. KeepAlive holds the managed wrapper until both
				// JNI steps have finished.
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Holds the JNI callback delegate for this method. It stays null until the runtime
		/// registers native methods for a managed subclass that overrides the method. From then on
		/// one delegate is shared by every instance.
		/// </summary>
		static Delegate cb_CTX00_GetDeviceIdentificationForNode_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name given as the third Register argument on the public method
		/// below. The null check has no lock, so two threads may each build a delegate; either one
		/// works, because both wrap the same static method.
		/// </summary>
		static Delegate GetCTX00_GetDeviceIdentificationForNode_IHandler ()
		{
			// The delegate type in the cast must list the same parameters as
			// n_CTX00_GetDeviceIdentificationForNode_I (environment pointer, object pointer, one
			// int) and the same void result. CreateDelegate wraps the call so that a managed
			// exception is caught at the native boundary instead of unwinding through Java frames.
			if (cb_CTX00_GetDeviceIdentificationForNode_I == null)
				cb_CTX00_GetDeviceIdentificationForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX00_GetDeviceIdentificationForNode_I);
			return cb_CTX00_GetDeviceIdentificationForNode_I;
		}

		/// <summary>
		/// Java enters this static method only for objects whose managed type overrides the method.
		/// jnienv and native__this are raw JNI pointers that are valid only for the length of this
		/// call.
		/// </summary>
		static void n_CTX00_GetDeviceIdentificationForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			// DoNotTransfer leaves native__this with the calling Java frame. GetObject returns the
			// managed peer already bound to that Java object, or builds one with the protected
			// (IntPtr, JniHandleOwnership) constructor.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the subclass override. If that override calls base, the
			// base method is bound to this Java class rather than dispatched virtually, so the
			// call runs the Java body instead of coming back here in a loop.
			__this.CTX00_GetDeviceIdentificationForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_GetDeviceIdentificationForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_GetDeviceIdentificationForNode", "(I)V", "GetCTX00_GetDeviceIdentificationForNode_IHandler")]
		public virtual unsafe void CTX00_GetDeviceIdentificationForNode (int nodeId)
		{
			// Key for the method-ID cache in _members: the Java method name, a dot, then the JNI
			// descriptor. Here (I)V means one int in and void out. The string must match the name
			// and signature in the Register attribute above.
			const string __id = "CTX00_GetDeviceIdentificationForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Java int and C# int are both 32-bit signed, so every nodeId, negatives included,
			// reaches Java unchanged. Nothing here checks its range.
			__args [0] = new JniArgumentValue (nodeId);
			// For an object whose type is exactly AcProxi this is a Java virtual call. For a
			// managed subclass the call is bound to this class, so a base call from an override
			// reaches the Java body and not the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// One cached callback per Java method. This one is independent of
		/// cb_CTX00_SetDeviceSpecialFunctionsForNode_II, whose Java method takes a second int.
		/// </summary>
		static Delegate cb_CTX00_GetDeviceSpecialFunctionsForNode_I;
#pragma warning disable 0169
		/// <summary>
		/// No managed code calls this getter directly. The runtime finds it through the Register
		/// attribute when a managed subclass overrides CTX00_GetDeviceSpecialFunctionsForNode.
		/// </summary>
		static Delegate GetCTX00_GetDeviceSpecialFunctionsForNode_IHandler ()
		{
			if (cb_CTX00_GetDeviceSpecialFunctionsForNode_I == null)
				cb_CTX00_GetDeviceSpecialFunctionsForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX00_GetDeviceSpecialFunctionsForNode_I);
			return cb_CTX00_GetDeviceSpecialFunctionsForNode_I;
		}

		/// <summary>
		/// Only nodeId crosses from Java. The descriptor ends in V, so nothing is returned to the
		/// Java caller, whatever the override does.
		/// </summary>
		static void n_CTX00_GetDeviceSpecialFunctionsForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX00_GetDeviceSpecialFunctionsForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_GetDeviceSpecialFunctionsForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_GetDeviceSpecialFunctionsForNode", "(I)V", "GetCTX00_GetDeviceSpecialFunctionsForNode_IHandler")]
		public virtual unsafe void CTX00_GetDeviceSpecialFunctionsForNode (int nodeId)
		{
			// (I)V: the Java method takes one int and returns void, so this wrapper has no value
			// to hand back to its caller.
			const string __id = "CTX00_GetDeviceSpecialFunctionsForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			// An exception thrown by the Java body surfaces here as a managed exception from
			// InvokeVirtualVoidMethod, and the method exits without returning normally.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Null until a subclass overriding CTX00_GetNodeIdentification is registered. It is never
		/// shared with the callback of getNodeIdentificationForNode, which is a separate Java
		/// method.
		/// </summary>
		static Delegate cb_CTX00_GetNodeIdentification_I;
#pragma warning disable 0169
		/// <summary>
		/// If no managed subclass overrides this method, Java never asks for this handler and calls
		/// its own body directly.
		/// </summary>
		static Delegate GetCTX00_GetNodeIdentification_IHandler ()
		{
			if (cb_CTX00_GetNodeIdentification_I == null)
				cb_CTX00_GetNodeIdentification_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX00_GetNodeIdentification_I);
			return cb_CTX00_GetNodeIdentification_I;
		}

		/// <summary>
		/// Same three raw arguments as the other single-int callbacks: environment, receiver and
		/// nodeId.
		/// </summary>
		static void n_CTX00_GetNodeIdentification_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX00_GetNodeIdentification (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_GetNodeIdentification' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_GetNodeIdentification", "(I)V", "GetCTX00_GetNodeIdentification_IHandler")]
		public virtual unsafe void CTX00_GetNodeIdentification (int nodeId)
		{
			// CTX00_GetNodeIdentification and getNodeIdentificationForNode further down are
			// separate Java methods with separate IDs, and this string selects only the first.
			const string __id = "CTX00_GetNodeIdentification.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Left null for the life of the process unless a managed subclass overrides
		/// CTX00_SaveFactoryData and the runtime asks for its handler.
		/// </summary>
		static Delegate cb_CTX00_SaveFactoryData_I;
#pragma warning disable 0169
		static Delegate GetCTX00_SaveFactoryData_IHandler ()
		{
			if (cb_CTX00_SaveFactoryData_I == null)
				cb_CTX00_SaveFactoryData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX00_SaveFactoryData_I);
			return cb_CTX00_SaveFactoryData_I;
		}

		/// <summary>
		/// Shares the delegate shape of the other one-int entry points but stays a separate entry
		/// point with its own cache field.
		/// </summary>
		static void n_CTX00_SaveFactoryData_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An override that does not call base replaces the Java body for calls coming from
			// Java as well as from managed code.
			__this.CTX00_SaveFactoryData (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_SaveFactoryData' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_SaveFactoryData", "(I)V", "GetCTX00_SaveFactoryData_IHandler")]
		public virtual unsafe void CTX00_SaveFactoryData (int nodeId)
		{
			// The descriptor (I)V gives only one int, so any further data the Java method uses
			// cannot come from this call's arguments.
			const string __id = "CTX00_SaveFactoryData.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			// A void JNI call: the managed caller learns of failure only through an exception,
			// since the Java method returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for the Java method that takes one int and four strings. It stays
		/// separate from CTX00_SetNodeIdentification, which has the same parameter shape.
		/// </summary>
		static Delegate cb_CTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and reused for every call from Java. The delegate type in the cast below must
		/// carry one int and four references, in that order.
		/// </summary>
		static Delegate GetCTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_CTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_CTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLL_V) n_CTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_CTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each string arrives as a JNI reference. The four IntPtr parameters follow the
		/// descriptor's order, so native_sSapNumber is the second Java argument and
		/// native_sDescription the fifth.
		/// </summary>
		static void n_CTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_sSapNumber, IntPtr native_sSerialNumber, IntPtr native_sProductionDate, IntPtr native_sDescription)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the Java string into a new managed string and
			// leaves the reference for the Java caller to release.
			string p1 = Android.Runtime.JNIEnv.GetString (native_sSapNumber, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_sSerialNumber, JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_sProductionDate, JniHandleOwnership.DoNotTransfer);
			string p4 = Android.Runtime.JNIEnv.GetString (native_sDescription, JniHandleOwnership.DoNotTransfer);
			// The managed copies are passed as p1 to p4 in order. Nothing is copied back, since
			// Java strings cannot be changed and the override only receives copies.
			__this.CTX00_SetDeviceIdentificationForNode (nodeId, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_SetDeviceIdentificationForNode' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("CTX00_SetDeviceIdentificationForNode", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCTX00_SetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CTX00_SetDeviceIdentificationForNode (int nodeId, string sSapNumber, string sSerialNumber, string sProductionDate, string sDescription)
		{
			// The descriptor lists an int followed by four java.lang.String references, each
			// written as L, the class path and a semicolon, and ends in V for a void result.
			const string __id = "CTX00_SetDeviceIdentificationForNode.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// Each NewString creates a local reference that lives until DeleteLocalRef in the
			// finally below, or until control returns to Java.
			IntPtr native_sSapNumber = Android.Runtime.JNIEnv.NewString (sSapNumber);
			IntPtr native_sSerialNumber = Android.Runtime.JNIEnv.NewString (sSerialNumber);
			IntPtr native_sProductionDate = Android.Runtime.JNIEnv.NewString (sProductionDate);
			IntPtr native_sDescription = Android.Runtime.JNIEnv.NewString (sDescription);
			try {
				// Five slots, one per descriptor argument. The JNI call reads as many values as
				// the method ID expects, so the buffer must not be smaller than that.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (nodeId);
				// Slots 1 to 4 hold the string references in parameter order. Swapping two of them
				// still matches the descriptor and would only change which value Java reads where.
				__args [1] = new JniArgumentValue (native_sSapNumber);
				__args [2] = new JniArgumentValue (native_sSerialNumber);
				__args [3] = new JniArgumentValue (native_sProductionDate);
				__args [4] = new JniArgumentValue (native_sDescription);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the four local references whether the call returned or threw. Without
				// this, repeated calls on a long-lived thread would keep adding entries to its
				// local reference table.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sSapNumber);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sSerialNumber);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sProductionDate);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sDescription);
			}
		}

		/// <summary>
		/// Cache for the callback that takes one int and one string. It is independent of the
		/// getter's callback, which takes only the int.
		/// </summary>
		static Delegate cb_CTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_Handler ()
		{
			if (cb_CTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_ == null)
				cb_CTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_CTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_);
			return cb_CTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_;
		}

		/// <summary>
		/// One int and one string reference come in. The string is copied into a managed string
		/// before the override runs.
		/// </summary>
		static void n_CTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_sInitialOperationDate)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_sInitialOperationDate, JniHandleOwnership.DoNotTransfer);
			// The override receives nodeId and a managed copy of the date string. Changing p1 does
			// not affect the Java caller's string.
			__this.CTX00_SetDeviceInitialOperationDateForNode (nodeId, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_SetDeviceInitialOperationDateForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("CTX00_SetDeviceInitialOperationDateForNode", "(ILjava/lang/String;)V", "GetCTX00_SetDeviceInitialOperationDateForNode_ILjava_lang_String_Handler")]
		public virtual unsafe void CTX00_SetDeviceInitialOperationDateForNode (int nodeId, string sInitialOperationDate)
		{
			// (ILjava/lang/String;)V: two arguments, int then String, filling slots 0 and 1 below.
			const string __id = "CTX00_SetDeviceInitialOperationDateForNode.(ILjava/lang/String;)V";

			// The local reference is created before the try and released in the finally, so it is
			// freed even if the Java method throws.
			IntPtr native_sInitialOperationDate = Android.Runtime.JNIEnv.NewString (sInitialOperationDate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (native_sInitialOperationDate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sInitialOperationDate);
			}
		}

		/// <summary>
		/// Backs the two-int setter that pairs with CTX00_GetDeviceSpecialFunctionsForNode. Its
		/// delegate type carries a second int.
		/// </summary>
		static Delegate cb_CTX00_SetDeviceSpecialFunctionsForNode_II;
#pragma warning disable 0169
		static Delegate GetCTX00_SetDeviceSpecialFunctionsForNode_IIHandler ()
		{
			if (cb_CTX00_SetDeviceSpecialFunctionsForNode_II == null)
				cb_CTX00_SetDeviceSpecialFunctionsForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX00_SetDeviceSpecialFunctionsForNode_II);
			return cb_CTX00_SetDeviceSpecialFunctionsForNode_II;
		}

		/// <summary>
		/// Both ints pass through in descriptor order: the override receives nodeId first and
		/// nDeviceSpecialFunctions second.
		/// </summary>
		static void n_CTX00_SetDeviceSpecialFunctionsForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nDeviceSpecialFunctions)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX00_SetDeviceSpecialFunctionsForNode (nodeId, nDeviceSpecialFunctions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_SetDeviceSpecialFunctionsForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_SetDeviceSpecialFunctionsForNode", "(II)V", "GetCTX00_SetDeviceSpecialFunctionsForNode_IIHandler")]
		public virtual unsafe void CTX00_SetDeviceSpecialFunctionsForNode (int nodeId, int nDeviceSpecialFunctions)
		{
			// (II)V takes two ints. Because both are ints, swapping slots 0 and 1 below would
			// still match the method ID and go unnoticed until the Java side acts on the values.
			const string __id = "CTX00_SetDeviceSpecialFunctionsForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nDeviceSpecialFunctions);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same int-plus-four-strings shape as the device identification setter, but the fifth Java
		/// argument here is sHardwareRs rather than a description, so the two callbacks stay
		/// separate.
		/// </summary>
		static Delegate cb_CTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_CTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_CTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLL_V) n_CTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_CTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Four string references follow nodeId in descriptor order. The last one,
		/// native_sHardwareRs, becomes p4, the fifth parameter of the override.
		/// </summary>
		static void n_CTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_sSapNumber, IntPtr native_sSerialNumber, IntPtr native_sProductionDate, IntPtr native_sHardwareRs)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_sSapNumber, JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_sSerialNumber, JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_sProductionDate, JniHandleOwnership.DoNotTransfer);
			string p4 = Android.Runtime.JNIEnv.GetString (native_sHardwareRs, JniHandleOwnership.DoNotTransfer);
			// Strings are passed as managed copies. As with the device identification setter,
			// nothing flows back to Java except through the override's own actions.
			__this.CTX00_SetNodeIdentification (nodeId, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_SetNodeIdentification' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("CTX00_SetNodeIdentification", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCTX00_SetNodeIdentification_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CTX00_SetNodeIdentification (int nodeId, string sSapNumber, string sSerialNumber, string sProductionDate, string sHardwareRs)
		{
			// Same descriptor as CTX00_SetDeviceIdentificationForNode, so only the Java method
			// name tells the two IDs apart in the cache.
			const string __id = "CTX00_SetNodeIdentification.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// Four Java strings are created up front. Each holds a local reference slot until the
			// finally deletes it.
			IntPtr native_sSapNumber = Android.Runtime.JNIEnv.NewString (sSapNumber);
			IntPtr native_sSerialNumber = Android.Runtime.JNIEnv.NewString (sSerialNumber);
			IntPtr native_sProductionDate = Android.Runtime.JNIEnv.NewString (sProductionDate);
			IntPtr native_sHardwareRs = Android.Runtime.JNIEnv.NewString (sHardwareRs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (native_sSapNumber);
				__args [2] = new JniArgumentValue (native_sSerialNumber);
				__args [3] = new JniArgumentValue (native_sProductionDate);
				__args [4] = new JniArgumentValue (native_sHardwareRs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the four references created above is deleted exactly once here. Removing
				// any of these lines would leave that local reference alive until the thread
				// returns to Java.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sSapNumber);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sSerialNumber);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sProductionDate);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sHardwareRs);
			}
		}

		/// <summary>
		/// The lowercase 'enable' is part of the Java method name and appears unchanged in the
		/// field, handler, managed method and __id names.
		/// </summary>
		static Delegate cb_CTX00_enableFirmwareUpdate_II;
#pragma warning disable 0169
		static Delegate GetCTX00_enableFirmwareUpdate_IIHandler ()
		{
			if (cb_CTX00_enableFirmwareUpdate_II == null)
				cb_CTX00_enableFirmwareUpdate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX00_enableFirmwareUpdate_II);
			return cb_CTX00_enableFirmwareUpdate_II;
		}

		/// <summary>
		/// nAppVersion arrives as a plain 32-bit int with no conversion, after nodeId.
		/// </summary>
		static void n_CTX00_enableFirmwareUpdate_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nAppVersion)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the override does not call base, the Java body for this method never runs for
			// calls coming from Java.
			__this.CTX00_enableFirmwareUpdate (nodeId, nAppVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_enableFirmwareUpdate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_enableFirmwareUpdate", "(II)V", "GetCTX00_enableFirmwareUpdate_IIHandler")]
		public virtual unsafe void CTX00_enableFirmwareUpdate (int nodeId, int nAppVersion)
		{
			// (II)V: nodeId in slot 0 and nAppVersion in slot 1.
			const string __id = "CTX00_enableFirmwareUpdate.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nAppVersion);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Distinct from the setter's callback, because this Java method's descriptor has only the
		/// int.
		/// </summary>
		static Delegate cb_CTX00_getDeviceInitialOperationDateForNode_I;
#pragma warning disable 0169
		static Delegate GetCTX00_getDeviceInitialOperationDateForNode_IHandler ()
		{
			if (cb_CTX00_getDeviceInitialOperationDateForNode_I == null)
				cb_CTX00_getDeviceInitialOperationDateForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX00_getDeviceInitialOperationDateForNode_I);
			return cb_CTX00_getDeviceInitialOperationDateForNode_I;
		}

		/// <summary>
		/// Single-int entry. The Java name uses a lowercase 'get' after the CTX00 prefix, and the
		/// managed method keeps that spelling.
		/// </summary>
		static void n_CTX00_getDeviceInitialOperationDateForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX00_getDeviceInitialOperationDateForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_getDeviceInitialOperationDateForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_getDeviceInitialOperationDateForNode", "(I)V", "GetCTX00_getDeviceInitialOperationDateForNode_IHandler")]
		public virtual unsafe void CTX00_getDeviceInitialOperationDateForNode (int nodeId)
		{
			// Compare CTX00_SetDeviceInitialOperationDateForNode: both take the same node id, but
			// this call sends no date and gets nothing back over JNI.
			const string __id = "CTX00_getDeviceInitialOperationDateForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for the lowercase-get firmware number method.
		/// </summary>
		static Delegate cb_CTX00_getFirmwareSapNumber_I;
#pragma warning disable 0169
		static Delegate GetCTX00_getFirmwareSapNumber_IHandler ()
		{
			if (cb_CTX00_getFirmwareSapNumber_I == null)
				cb_CTX00_getFirmwareSapNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX00_getFirmwareSapNumber_I);
			return cb_CTX00_getFirmwareSapNumber_I;
		}

		/// <summary>
		/// JNI method lookup is case-sensitive, so this entry answers only to the exact Java name
		/// CTX00_getFirmwareSapNumber.
		/// </summary>
		static void n_CTX00_getFirmwareSapNumber_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX00_getFirmwareSapNumber (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX00_getFirmwareSapNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX00_getFirmwareSapNumber", "(I)V", "GetCTX00_getFirmwareSapNumber_IHandler")]
		public virtual unsafe void CTX00_getFirmwareSapNumber (int nodeId)
		{
			// An __id spelled CTX00_GetFirmwareSapNumber would not find the Java method and would
			// fail at the first call.
			const string __id = "CTX00_getFirmwareSapNumber.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for the two-int active common setting getter.
		/// </summary>
		static Delegate cb_CTX01_GetActiveCommonSetting_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetActiveCommonSetting_IIHandler ()
		{
			if (cb_CTX01_GetActiveCommonSetting_II == null)
				cb_CTX01_GetActiveCommonSetting_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetActiveCommonSetting_II);
			return cb_CTX01_GetActiveCommonSetting_II;
		}

		/// <summary>
		/// nCommonSettingID is the second int after nodeId. The override receives both exactly as
		/// Java passed them.
		/// </summary>
		static void n_CTX01_GetActiveCommonSetting_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nCommonSettingID)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetActiveCommonSetting (nodeId, nCommonSettingID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetActiveCommonSetting' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetActiveCommonSetting", "(II)V", "GetCTX01_GetActiveCommonSetting_IIHandler")]
		public virtual unsafe void CTX01_GetActiveCommonSetting (int nodeId, int nCommonSettingID)
		{
			// (II)V: node id and setting id, both 32-bit ints, with no return value.
			const string __id = "CTX01_GetActiveCommonSetting.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nCommonSettingID);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same two-int shape as the active common setting getter. Only the Java name separates the
		/// two callbacks.
		/// </summary>
		static Delegate cb_CTX01_GetActiveProfileSetting_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetActiveProfileSetting_IIHandler ()
		{
			if (cb_CTX01_GetActiveProfileSetting_II == null)
				cb_CTX01_GetActiveProfileSetting_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetActiveProfileSetting_II);
			return cb_CTX01_GetActiveProfileSetting_II;
		}

		/// <summary>
		/// nProfileSettingID arrives in the second position, with no profile id. Compare the stored
		/// profile getter, which takes three ints.
		/// </summary>
		static void n_CTX01_GetActiveProfileSetting_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nProfileSettingID)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetActiveProfileSetting (nodeId, nProfileSettingID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetActiveProfileSetting' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetActiveProfileSetting", "(II)V", "GetCTX01_GetActiveProfileSetting_IIHandler")]
		public virtual unsafe void CTX01_GetActiveProfileSetting (int nodeId, int nProfileSettingID)
		{
			// Only the method name in this key distinguishes it from
			// CTX01_GetActiveCommonSetting.(II)V.
			const string __id = "CTX01_GetActiveProfileSetting.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nProfileSettingID);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-key generic parameter getter. The list variant below has its own
		/// cache, because its second argument is an int array.
		/// </summary>
		static Delegate cb_CTX01_GetAgpGenericParameter_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetAgpGenericParameter_IIHandler ()
		{
			if (cb_CTX01_GetAgpGenericParameter_II == null)
				cb_CTX01_GetAgpGenericParameter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetAgpGenericParameter_II);
			return cb_CTX01_GetAgpGenericParameter_II;
		}

		/// <summary>
		/// nParameterKey is an int here. The matching setter sends its value as a long, but the key
		/// stays 32-bit in both.
		/// </summary>
		static void n_CTX01_GetAgpGenericParameter_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nParameterKey)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetAgpGenericParameter (nodeId, nParameterKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetAgpGenericParameter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetAgpGenericParameter", "(II)V", "GetCTX01_GetAgpGenericParameter_IIHandler")]
		public virtual unsafe void CTX01_GetAgpGenericParameter (int nodeId, int nParameterKey)
		{
			// (II)V: node id, then the parameter key.
			const string __id = "CTX01_GetAgpGenericParameter.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nParameterKey);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the callback whose Java method takes an int and an int[]. The delegate type in
		/// the cast has a reference in the array's position.
		/// </summary>
		static Delegate cb_CTX01_GetAgpGenericParameterList_IarrayI;
#pragma warning disable 0169
		static Delegate GetCTX01_GetAgpGenericParameterList_IarrayIHandler ()
		{
			if (cb_CTX01_GetAgpGenericParameterList_IarrayI == null)
				cb_CTX01_GetAgpGenericParameterList_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_CTX01_GetAgpGenericParameterList_IarrayI);
			return cb_CTX01_GetAgpGenericParameterList_IarrayI;
		}

		/// <summary>
		/// The int[] arrives as a single JNI reference. Its elements are not part of the pointer
		/// and must be copied out.
		/// </summary>
		static void n_CTX01_GetAgpGenericParameterList_IarrayI (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_vParameterKeyList)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int[] into a new managed int[]. The override works on that
			// copy, not on the Java array itself.
			int[] p1 = (int[]) Android.Runtime.JNIEnv.GetArray (native_vParameterKeyList, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.CTX01_GetAgpGenericParameterList (nodeId, p1);
			// After the override returns, any elements it changed are copied back into the Java
			// array so the Java caller sees them. If the override throws, this copy is skipped.
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_vParameterKeyList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetAgpGenericParameterList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("CTX01_GetAgpGenericParameterList", "(I[I)V", "GetCTX01_GetAgpGenericParameterList_IarrayIHandler")]
		public virtual unsafe void CTX01_GetAgpGenericParameterList (int nodeId, int[] vParameterKeyList)
		{
			// (I[I)V: an int, then an int array ([I), and a void result.
			const string __id = "CTX01_GetAgpGenericParameterList.(I[I)V";

			// NewArray copies the managed elements into a new Java int[] and returns a local
			// reference to it. A list such as {5, 9, 12} reaches Java as a three-element array
			// with the same values.
			IntPtr native_vParameterKeyList = Android.Runtime.JNIEnv.NewArray (vParameterKeyList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (native_vParameterKeyList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release run only for a non-null list. CopyArray writes whatever
				// Java left in the array back into vParameterKeyList, so the caller's array may
				// change after the call.
				if (vParameterKeyList != null) {
					Android.Runtime.JNIEnv.CopyArray (native_vParameterKeyList, vParameterKeyList);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_vParameterKeyList);
				}
				global::System.GC.KeepAlive (vParameterKeyList);
			}
		}

		/// <summary>
		/// Cache for the single-key system parameter getter.
		/// </summary>
		static Delegate cb_CTX01_GetAspSystemParameter_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetAspSystemParameter_IIHandler ()
		{
			if (cb_CTX01_GetAspSystemParameter_II == null)
				cb_CTX01_GetAspSystemParameter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetAspSystemParameter_II);
			return cb_CTX01_GetAspSystemParameter_II;
		}

		/// <summary>
		/// Same two-int shape as CTX01_GetAgpGenericParameter. The Java method name is the only
		/// thing separating the two callbacks.
		/// </summary>
		static void n_CTX01_GetAspSystemParameter_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nParameterKey)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetAspSystemParameter (nodeId, nParameterKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetAspSystemParameter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetAspSystemParameter", "(II)V", "GetCTX01_GetAspSystemParameter_IIHandler")]
		public virtual unsafe void CTX01_GetAspSystemParameter (int nodeId, int nParameterKey)
		{
			// (II)V: node id and parameter key.
			const string __id = "CTX01_GetAspSystemParameter.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nParameterKey);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the int-plus-int[] system parameter list callback.
		/// </summary>
		static Delegate cb_CTX01_GetAspSystemParameterList_IarrayI;
#pragma warning disable 0169
		static Delegate GetCTX01_GetAspSystemParameterList_IarrayIHandler ()
		{
			if (cb_CTX01_GetAspSystemParameterList_IarrayI == null)
				cb_CTX01_GetAspSystemParameterList_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_CTX01_GetAspSystemParameterList_IarrayI);
			return cb_CTX01_GetAspSystemParameterList_IarrayI;
		}

		static void n_CTX01_GetAspSystemParameterList_IarrayI (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_vParameterKeyList)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed int[] for the override. Any edits it makes
			// are written back after it returns, so an override can fill the list in place for its
			// Java caller.
			int[] p1 = (int[]) Android.Runtime.JNIEnv.GetArray (native_vParameterKeyList, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.CTX01_GetAspSystemParameterList (nodeId, p1);
			// The copy-back happens only when GetArray produced a non-null array.
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_vParameterKeyList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetAspSystemParameterList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("CTX01_GetAspSystemParameterList", "(I[I)V", "GetCTX01_GetAspSystemParameterList_IarrayIHandler")]
		public virtual unsafe void CTX01_GetAspSystemParameterList (int nodeId, int[] vParameterKeyList)
		{
			// (I[I)V, the same shape as the generic parameter list. The int[] travels by copy in
			// both directions.
			const string __id = "CTX01_GetAspSystemParameterList.(I[I)V";

			// A null vParameterKeyList still reaches NewArray. The finally then skips both
			// copy-back and release, because the managed array is null.
			IntPtr native_vParameterKeyList = Android.Runtime.JNIEnv.NewArray (vParameterKeyList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (native_vParameterKeyList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (vParameterKeyList != null) {
					Android.Runtime.JNIEnv.CopyArray (native_vParameterKeyList, vParameterKeyList);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_vParameterKeyList);
				}
				global::System.GC.KeepAlive (vParameterKeyList);
			}
		}

		/// <summary>
		/// Cache for the capability state getter's two-int callback.
		/// </summary>
		static Delegate cb_CTX01_GetDeviceCapabilityState_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetDeviceCapabilityState_IIHandler ()
		{
			if (cb_CTX01_GetDeviceCapabilityState_II == null)
				cb_CTX01_GetDeviceCapabilityState_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetDeviceCapabilityState_II);
			return cb_CTX01_GetDeviceCapabilityState_II;
		}

		/// <summary>
		/// nFunctionID arrives as the second Java int.
		/// </summary>
		static void n_CTX01_GetDeviceCapabilityState_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nFunctionID)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetDeviceCapabilityState (nodeId, nFunctionID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetDeviceCapabilityState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetDeviceCapabilityState", "(II)V", "GetCTX01_GetDeviceCapabilityState_IIHandler")]
		public virtual unsafe void CTX01_GetDeviceCapabilityState (int nodeId, int nFunctionID)
		{
			// (II)V: node id, then function id.
			const string __id = "CTX01_GetDeviceCapabilityState.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nFunctionID);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Paired by name with CTX01_SetDeviceRegistrationLevel, whose descriptor adds one int for
		/// the level. The two callbacks and method IDs are independent.
		/// </summary>
		static Delegate cb_CTX01_GetDeviceRegistrationLevel_I;
#pragma warning disable 0169
		static Delegate GetCTX01_GetDeviceRegistrationLevel_IHandler ()
		{
			if (cb_CTX01_GetDeviceRegistrationLevel_I == null)
				cb_CTX01_GetDeviceRegistrationLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX01_GetDeviceRegistrationLevel_I);
			return cb_CTX01_GetDeviceRegistrationLevel_I;
		}

		/// <summary>
		/// Single-int entry: only the node id crosses.
		/// </summary>
		static void n_CTX01_GetDeviceRegistrationLevel_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetDeviceRegistrationLevel (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetDeviceRegistrationLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetDeviceRegistrationLevel", "(I)V", "GetCTX01_GetDeviceRegistrationLevel_IHandler")]
		public virtual unsafe void CTX01_GetDeviceRegistrationLevel (int nodeId)
		{
			// (I)V: the registration level itself does not come back through this call.
			const string __id = "CTX01_GetDeviceRegistrationLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int package version getter.
		/// </summary>
		static Delegate cb_CTX01_GetFirmwarePackageVersion_I;
#pragma warning disable 0169
		static Delegate GetCTX01_GetFirmwarePackageVersion_IHandler ()
		{
			if (cb_CTX01_GetFirmwarePackageVersion_I == null)
				cb_CTX01_GetFirmwarePackageVersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX01_GetFirmwarePackageVersion_I);
			return cb_CTX01_GetFirmwarePackageVersion_I;
		}

		/// <summary>
		/// Single-int entry. Compare CTX01_SetFirmwarePackageVersion, which carries the version as
		/// two separate ints.
		/// </summary>
		static void n_CTX01_GetFirmwarePackageVersion_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetFirmwarePackageVersion (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetFirmwarePackageVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetFirmwarePackageVersion", "(I)V", "GetCTX01_GetFirmwarePackageVersion_IHandler")]
		public virtual unsafe void CTX01_GetFirmwarePackageVersion (int nodeId)
		{
			// (I)V with nodeId in slot 0.
			const string __id = "CTX01_GetFirmwarePackageVersion.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for another int-plus-int[] callback. The array parameter is named vNodeAddrList
		/// here.
		/// </summary>
		static Delegate cb_CTX01_GetFwSapNumberList_IarrayI;
#pragma warning disable 0169
		static Delegate GetCTX01_GetFwSapNumberList_IarrayIHandler ()
		{
			if (cb_CTX01_GetFwSapNumberList_IarrayI == null)
				cb_CTX01_GetFwSapNumberList_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_CTX01_GetFwSapNumberList_IarrayI);
			return cb_CTX01_GetFwSapNumberList_IarrayI;
		}

		/// <summary>
		/// As with the other int[] callbacks, the override gets a managed copy and its edits are
		/// written back to the Java array after it returns.
		/// </summary>
		static void n_CTX01_GetFwSapNumberList_IarrayI (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_vNodeAddrList)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) Android.Runtime.JNIEnv.GetArray (native_vNodeAddrList, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.CTX01_GetFwSapNumberList (nodeId, p1);
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_vNodeAddrList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetFwSapNumberList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("CTX01_GetFwSapNumberList", "(I[I)V", "GetCTX01_GetFwSapNumberList_IarrayIHandler")]
		public virtual unsafe void CTX01_GetFwSapNumberList (int nodeId, int[] vNodeAddrList)
		{
			const string __id = "CTX01_GetFwSapNumberList.(I[I)V";

			// The Java array is a fresh copy. Java code cannot see changes the caller makes to
			// vNodeAddrList later, only the values present at this point.
			IntPtr native_vNodeAddrList = Android.Runtime.JNIEnv.NewArray (vNodeAddrList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (native_vNodeAddrList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The caller's array is overwritten with the Java array's contents after the call,
				// whether or not the Java method changed them. On a Java exception the finally
				// still performs this copy.
				if (vNodeAddrList != null) {
					Android.Runtime.JNIEnv.CopyArray (native_vNodeAddrList, vNodeAddrList);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_vNodeAddrList);
				}
				global::System.GC.KeepAlive (vNodeAddrList);
			}
		}

		/// <summary>
		/// Cache for the version list callback, which has the same shape as the SAP number list.
		/// </summary>
		static Delegate cb_CTX01_GetFwVersionList_IarrayI;
#pragma warning disable 0169
		static Delegate GetCTX01_GetFwVersionList_IarrayIHandler ()
		{
			if (cb_CTX01_GetFwVersionList_IarrayI == null)
				cb_CTX01_GetFwVersionList_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_CTX01_GetFwVersionList_IarrayI);
			return cb_CTX01_GetFwVersionList_IarrayI;
		}

		/// <summary>
		/// Same marshaling as CTX01_GetFwSapNumberList: copy in, run the override, copy back.
		/// </summary>
		static void n_CTX01_GetFwVersionList_IarrayI (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_vNodeAddrList)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) Android.Runtime.JNIEnv.GetArray (native_vNodeAddrList, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.CTX01_GetFwVersionList (nodeId, p1);
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_vNodeAddrList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetFwVersionList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("CTX01_GetFwVersionList", "(I[I)V", "GetCTX01_GetFwVersionList_IarrayIHandler")]
		public virtual unsafe void CTX01_GetFwVersionList (int nodeId, int[] vNodeAddrList)
		{
			// (I[I)V, identical in shape to CTX01_GetFwSapNumberList, so the method name alone
			// picks the Java method.
			const string __id = "CTX01_GetFwVersionList.(I[I)V";

			IntPtr native_vNodeAddrList = Android.Runtime.JNIEnv.NewArray (vNodeAddrList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (native_vNodeAddrList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted only inside the null check, after the copy-back
				// has read from it.
				if (vNodeAddrList != null) {
					Android.Runtime.JNIEnv.CopyArray (native_vNodeAddrList, vNodeAddrList);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_vNodeAddrList);
				}
				global::System.GC.KeepAlive (vNodeAddrList);
			}
		}

		/// <summary>
		/// Cache for the two-int statistics counter getter.
		/// </summary>
		static Delegate cb_CTX01_GetStatisticsCounter_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStatisticsCounter_IIHandler ()
		{
			if (cb_CTX01_GetStatisticsCounter_II == null)
				cb_CTX01_GetStatisticsCounter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetStatisticsCounter_II);
			return cb_CTX01_GetStatisticsCounter_II;
		}

		/// <summary>
		/// counterID is passed to the override as a plain int.
		/// </summary>
		static void n_CTX01_GetStatisticsCounter_II (IntPtr jnienv, IntPtr native__this, int nodeId, int counterID)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStatisticsCounter (nodeId, counterID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStatisticsCounter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStatisticsCounter", "(II)V", "GetCTX01_GetStatisticsCounter_IIHandler")]
		public virtual unsafe void CTX01_GetStatisticsCounter (int nodeId, int counterID)
		{
			// (II)V: node id, then counter id.
			const string __id = "CTX01_GetStatisticsCounter.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (counterID);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The descale getter takes one int only, unlike CTX01_SetStatisticsDescaleForNode with its
		/// eight, so the two have separate callbacks and descriptors.
		/// </summary>
		static Delegate cb_CTX01_GetStatisticsDescale_I;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStatisticsDescale_IHandler ()
		{
			if (cb_CTX01_GetStatisticsDescale_I == null)
				cb_CTX01_GetStatisticsDescale_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX01_GetStatisticsDescale_I);
			return cb_CTX01_GetStatisticsDescale_I;
		}

		/// <summary>
		/// Single-int entry point.
		/// </summary>
		static void n_CTX01_GetStatisticsDescale_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStatisticsDescale (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStatisticsDescale' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStatisticsDescale", "(I)V", "GetCTX01_GetStatisticsDescale_IHandler")]
		public virtual unsafe void CTX01_GetStatisticsDescale (int nodeId)
		{
			// (I)V.
			const string __id = "CTX01_GetStatisticsDescale.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int error statistics getter.
		/// </summary>
		static Delegate cb_CTX01_GetStatisticsErrors_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStatisticsErrors_IIHandler ()
		{
			if (cb_CTX01_GetStatisticsErrors_II == null)
				cb_CTX01_GetStatisticsErrors_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetStatisticsErrors_II);
			return cb_CTX01_GetStatisticsErrors_II;
		}

		/// <summary>
		/// segmentId is the second int here. The same name is the third argument in the timers and
		/// timestamps calls.
		/// </summary>
		static void n_CTX01_GetStatisticsErrors_II (IntPtr jnienv, IntPtr native__this, int nodeId, int segmentId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStatisticsErrors (nodeId, segmentId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStatisticsErrors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStatisticsErrors", "(II)V", "GetCTX01_GetStatisticsErrors_IIHandler")]
		public virtual unsafe void CTX01_GetStatisticsErrors (int nodeId, int segmentId)
		{
			// (II)V: node id, then segment id.
			const string __id = "CTX01_GetStatisticsErrors.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (segmentId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int histogram getter.
		/// </summary>
		static Delegate cb_CTX01_GetStatisticsHistogram_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStatisticsHistogram_IIHandler ()
		{
			if (cb_CTX01_GetStatisticsHistogram_II == null)
				cb_CTX01_GetStatisticsHistogram_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetStatisticsHistogram_II);
			return cb_CTX01_GetStatisticsHistogram_II;
		}

		/// <summary>
		/// histogramId follows nodeId, and both pass through unchanged.
		/// </summary>
		static void n_CTX01_GetStatisticsHistogram_II (IntPtr jnienv, IntPtr native__this, int nodeId, int histogramId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStatisticsHistogram (nodeId, histogramId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStatisticsHistogram' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStatisticsHistogram", "(II)V", "GetCTX01_GetStatisticsHistogram_IIHandler")]
		public virtual unsafe void CTX01_GetStatisticsHistogram (int nodeId, int histogramId)
		{
			// (II)V with histogramId in slot 1.
			const string __id = "CTX01_GetStatisticsHistogram.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (histogramId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int timers callback. Its delegate type carries three ints after the
		/// two JNI pointers.
		/// </summary>
		static Delegate cb_CTX01_GetStatisticsTimers_III;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStatisticsTimers_IIIHandler ()
		{
			if (cb_CTX01_GetStatisticsTimers_III == null)
				cb_CTX01_GetStatisticsTimers_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_CTX01_GetStatisticsTimers_III);
			return cb_CTX01_GetStatisticsTimers_III;
		}

		/// <summary>
		/// Three ints arrive in descriptor order: node, timerId, segmentId.
		/// </summary>
		static void n_CTX01_GetStatisticsTimers_III (IntPtr jnienv, IntPtr native__this, int nodeId, int timerId, int segmentId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStatisticsTimers (nodeId, timerId, segmentId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStatisticsTimers' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStatisticsTimers", "(III)V", "GetCTX01_GetStatisticsTimers_IIIHandler")]
		public virtual unsafe void CTX01_GetStatisticsTimers (int nodeId, int timerId, int segmentId)
		{
			// (III)V: three ints and a void result, which is why the buffer below has three slots.
			const string __id = "CTX01_GetStatisticsTimers.(III)V";
			// The stackalloc size must equal the descriptor's argument count, because JNI reads
			// three values from this pointer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (timerId);
			__args [2] = new JniArgumentValue (segmentId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int timestamps callback.
		/// </summary>
		static Delegate cb_CTX01_GetStatisticsTimestamps_III;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStatisticsTimestamps_IIIHandler ()
		{
			if (cb_CTX01_GetStatisticsTimestamps_III == null)
				cb_CTX01_GetStatisticsTimestamps_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_CTX01_GetStatisticsTimestamps_III);
			return cb_CTX01_GetStatisticsTimestamps_III;
		}

		/// <summary>
		/// Same three-int shape as the timers call, with timestampId in the middle slot.
		/// </summary>
		static void n_CTX01_GetStatisticsTimestamps_III (IntPtr jnienv, IntPtr native__this, int nodeId, int timestampId, int segmentId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStatisticsTimestamps (nodeId, timestampId, segmentId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStatisticsTimestamps' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStatisticsTimestamps", "(III)V", "GetCTX01_GetStatisticsTimestamps_IIIHandler")]
		public virtual unsafe void CTX01_GetStatisticsTimestamps (int nodeId, int timestampId, int segmentId)
		{
			// (III)V: node id, timestamp id, segment id.
			const string __id = "CTX01_GetStatisticsTimestamps.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (timestampId);
			__args [2] = new JniArgumentValue (segmentId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int stored common setting getter.
		/// </summary>
		static Delegate cb_CTX01_GetStoredCommonSetting_II;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStoredCommonSetting_IIHandler ()
		{
			if (cb_CTX01_GetStoredCommonSetting_II == null)
				cb_CTX01_GetStoredCommonSetting_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_GetStoredCommonSetting_II);
			return cb_CTX01_GetStoredCommonSetting_II;
		}

		/// <summary>
		/// Same (II) shape as the active common setting getter. Only the Java name tells which of
		/// the two Java invoked.
		/// </summary>
		static void n_CTX01_GetStoredCommonSetting_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nCommonSettingID)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStoredCommonSetting (nodeId, nCommonSettingID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStoredCommonSetting' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStoredCommonSetting", "(II)V", "GetCTX01_GetStoredCommonSetting_IIHandler")]
		public virtual unsafe void CTX01_GetStoredCommonSetting (int nodeId, int nCommonSettingID)
		{
			// (II)V: node id and setting id.
			const string __id = "CTX01_GetStoredCommonSetting.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nCommonSettingID);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int stored profile getter.
		/// </summary>
		static Delegate cb_CTX01_GetStoredProfileSetting_III;
#pragma warning disable 0169
		static Delegate GetCTX01_GetStoredProfileSetting_IIIHandler ()
		{
			if (cb_CTX01_GetStoredProfileSetting_III == null)
				cb_CTX01_GetStoredProfileSetting_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_CTX01_GetStoredProfileSetting_III);
			return cb_CTX01_GetStoredProfileSetting_III;
		}

		/// <summary>
		/// Unlike the active profile getter, the stored variant takes an extra nProfileID between
		/// the node and the setting, making three ints.
		/// </summary>
		static void n_CTX01_GetStoredProfileSetting_III (IntPtr jnienv, IntPtr native__this, int nodeId, int nProfileID, int nProfileSettingID)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_GetStoredProfileSetting (nodeId, nProfileID, nProfileSettingID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_GetStoredProfileSetting' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_GetStoredProfileSetting", "(III)V", "GetCTX01_GetStoredProfileSetting_IIIHandler")]
		public virtual unsafe void CTX01_GetStoredProfileSetting (int nodeId, int nProfileID, int nProfileSettingID)
		{
			// (III)V: node id, profile id, setting id.
			const string __id = "CTX01_GetStoredProfileSetting.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nProfileID);
			__args [2] = new JniArgumentValue (nProfileSettingID);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int statistics reset.
		/// </summary>
		static Delegate cb_CTX01_ResetStatistics_I;
#pragma warning disable 0169
		static Delegate GetCTX01_ResetStatistics_IHandler ()
		{
			if (cb_CTX01_ResetStatistics_I == null)
				cb_CTX01_ResetStatistics_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX01_ResetStatistics_I);
			return cb_CTX01_ResetStatistics_I;
		}

		/// <summary>
		/// Single-int entry. An override that skips base leaves the Java reset unexecuted.
		/// </summary>
		static void n_CTX01_ResetStatistics_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_ResetStatistics (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_ResetStatistics' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_ResetStatistics", "(I)V", "GetCTX01_ResetStatistics_IHandler")]
		public virtual unsafe void CTX01_ResetStatistics (int nodeId)
		{
			// (I)V: only the node id is sent.
			const string __id = "CTX01_ResetStatistics.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int active common setter.
		/// </summary>
		static Delegate cb_CTX01_SetActiveCommonSetting_III;
#pragma warning disable 0169
		static Delegate GetCTX01_SetActiveCommonSetting_IIIHandler ()
		{
			if (cb_CTX01_SetActiveCommonSetting_III == null)
				cb_CTX01_SetActiveCommonSetting_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_CTX01_SetActiveCommonSetting_III);
			return cb_CTX01_SetActiveCommonSetting_III;
		}

		/// <summary>
		/// Three ints arrive: node, setting id, and the new value.
		/// </summary>
		static void n_CTX01_SetActiveCommonSetting_III (IntPtr jnienv, IntPtr native__this, int nodeId, int nCommonSettingID, int nSettingValue)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetActiveCommonSetting (nodeId, nCommonSettingID, nSettingValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetActiveCommonSetting' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetActiveCommonSetting", "(III)V", "GetCTX01_SetActiveCommonSetting_IIIHandler")]
		public virtual unsafe void CTX01_SetActiveCommonSetting (int nodeId, int nCommonSettingID, int nSettingValue)
		{
			// (III)V: the value is an int, so a setting value outside the 32-bit range cannot be
			// expressed through this call.
			const string __id = "CTX01_SetActiveCommonSetting.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nCommonSettingID);
			__args [2] = new JniArgumentValue (nSettingValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int active profile setter.
		/// </summary>
		static Delegate cb_CTX01_SetActiveProfileSetting_III;
#pragma warning disable 0169
		static Delegate GetCTX01_SetActiveProfileSetting_IIIHandler ()
		{
			if (cb_CTX01_SetActiveProfileSetting_III == null)
				cb_CTX01_SetActiveProfileSetting_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_CTX01_SetActiveProfileSetting_III);
			return cb_CTX01_SetActiveProfileSetting_III;
		}

		/// <summary>
		/// The active profile setter has no profile id, in contrast with the stored profile
		/// setter's four ints.
		/// </summary>
		static void n_CTX01_SetActiveProfileSetting_III (IntPtr jnienv, IntPtr native__this, int nodeId, int nProfileSettingID, int nSettingValue)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetActiveProfileSetting (nodeId, nProfileSettingID, nSettingValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetActiveProfileSetting' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetActiveProfileSetting", "(III)V", "GetCTX01_SetActiveProfileSetting_IIIHandler")]
		public virtual unsafe void CTX01_SetActiveProfileSetting (int nodeId, int nProfileSettingID, int nSettingValue)
		{
			// (III)V: node id, profile setting id, value.
			const string __id = "CTX01_SetActiveProfileSetting.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nProfileSettingID);
			__args [2] = new JniArgumentValue (nSettingValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the only callback in this class that carries a long. Its delegate type must
		/// take a 64-bit value in the third position.
		/// </summary>
		static Delegate cb_CTX01_SetAgpGenericParameter_IIJ;
#pragma warning disable 0169
		static Delegate GetCTX01_SetAgpGenericParameter_IIJHandler ()
		{
			if (cb_CTX01_SetAgpGenericParameter_IIJ == null)
				cb_CTX01_SetAgpGenericParameter_IIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIJ_V) n_CTX01_SetAgpGenericParameter_IIJ);
			return cb_CTX01_SetAgpGenericParameter_IIJ;
		}

		/// <summary>
		/// nParameterValue arrives as a 64-bit long, matching the J in the descriptor.
		/// </summary>
		static void n_CTX01_SetAgpGenericParameter_IIJ (IntPtr jnienv, IntPtr native__this, int nodeId, int nParameterKey, long nParameterValue)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetAgpGenericParameter (nodeId, nParameterKey, nParameterValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetAgpGenericParameter' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("CTX01_SetAgpGenericParameter", "(IIJ)V", "GetCTX01_SetAgpGenericParameter_IIJHandler")]
		public virtual unsafe void CTX01_SetAgpGenericParameter (int nodeId, int nParameterKey, long nParameterValue)
		{
			// (IIJ)V: J is the JNI code for long, so the third argument is 64-bit. A value such as
			// 5000000000 fits here but would not fit in the key, which stays an int.
			const string __id = "CTX01_SetAgpGenericParameter.(IIJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nParameterKey);
			// JniArgumentValue has a long constructor, so all 64 bits go into slot 2.
			__args [2] = new JniArgumentValue (nParameterValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the callback that takes two ints and a two-dimensional long array.
		/// </summary>
		static Delegate cb_CTX01_SetAgpGenericParameterList_IIarrayarrayJ;
#pragma warning disable 0169
		static Delegate GetCTX01_SetAgpGenericParameterList_IIarrayarrayJHandler ()
		{
			if (cb_CTX01_SetAgpGenericParameterList_IIarrayarrayJ == null)
				cb_CTX01_SetAgpGenericParameterList_IIarrayarrayJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_CTX01_SetAgpGenericParameterList_IIarrayarrayJ);
			return cb_CTX01_SetAgpGenericParameterList_IIarrayarrayJ;
		}

		/// <summary>
		/// The third argument is a Java long[][], an array of arrays. nParameterListLength arrives
		/// separately and is not compared with the array's length here.
		/// </summary>
		static void n_CTX01_SetAgpGenericParameterList_IIarrayarrayJ (IntPtr jnienv, IntPtr native__this, int nodeId, int nParameterListLength, IntPtr native_vParameterKeyValueList)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray with element type long[] builds a managed jagged array, one managed long[]
			// per inner Java array.
			long[][] p2 = (long[][]) Android.Runtime.JNIEnv.GetArray (native_vParameterKeyValueList, JniHandleOwnership.DoNotTransfer, typeof (long[]));
			__this.CTX01_SetAgpGenericParameterList (nodeId, nParameterListLength, p2);
			// The managed jagged array goes to CopyArray after the override, so changes it made to
			// inner values can reach the Java arrays.
			if (p2 != null)
				Android.Runtime.JNIEnv.CopyArray (p2, native_vParameterKeyValueList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetAgpGenericParameterList' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='long[][]']]"
		[global::Android.Runtime.Register ("CTX01_SetAgpGenericParameterList", "(II[[J)V", "GetCTX01_SetAgpGenericParameterList_IIarrayarrayJHandler")]
		public virtual unsafe void CTX01_SetAgpGenericParameterList (int nodeId, int nParameterListLength, long[][] vParameterKeyValueList)
		{
			// (II[[J)V: two ints, then [[J, an array of long arrays. Each inner array can have its
			// own length; for example {{1, 10}, {2, 20}} gives two inner arrays of two longs.
			const string __id = "CTX01_SetAgpGenericParameterList.(II[[J)V";

			// NewArray turns the jagged array into a Java long[][] and returns a local reference
			// to the outer array.
			IntPtr native_vParameterKeyValueList = Android.Runtime.JNIEnv.NewArray (vParameterKeyValueList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (nodeId);
				// The length is passed as given. For the two-row example above a caller would pass
				// 2, but nothing here ties it to vParameterKeyValueList.Length.
				__args [1] = new JniArgumentValue (nParameterListLength);
				__args [2] = new JniArgumentValue (native_vParameterKeyValueList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (vParameterKeyValueList != null) {
					// After the call, the Java arrays' contents are copied back into the caller's
					// jagged array.
					Android.Runtime.JNIEnv.CopyArray (native_vParameterKeyValueList, vParameterKeyValueList);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_vParameterKeyValueList);
				}
				global::System.GC.KeepAlive (vParameterKeyValueList);
			}
		}

		/// <summary>
		/// Cache for the two-int command callback.
		/// </summary>
		static Delegate cb_CTX01_SetCommand_II;
#pragma warning disable 0169
		static Delegate GetCTX01_SetCommand_IIHandler ()
		{
			if (cb_CTX01_SetCommand_II == null)
				cb_CTX01_SetCommand_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_SetCommand_II);
			return cb_CTX01_SetCommand_II;
		}

		/// <summary>
		/// nCommandID is an int passed to the override unchanged.
		/// </summary>
		static void n_CTX01_SetCommand_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nCommandID)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetCommand (nodeId, nCommandID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetCommand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetCommand", "(II)V", "GetCTX01_SetCommand_IIHandler")]
		public virtual unsafe void CTX01_SetCommand (int nodeId, int nCommandID)
		{
			// (II)V: node id, then command id.
			const string __id = "CTX01_SetCommand.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nCommandID);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int registration level setter.
		/// </summary>
		static Delegate cb_CTX01_SetDeviceRegistrationLevel_II;
#pragma warning disable 0169
		static Delegate GetCTX01_SetDeviceRegistrationLevel_IIHandler ()
		{
			if (cb_CTX01_SetDeviceRegistrationLevel_II == null)
				cb_CTX01_SetDeviceRegistrationLevel_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX01_SetDeviceRegistrationLevel_II);
			return cb_CTX01_SetDeviceRegistrationLevel_II;
		}

		/// <summary>
		/// Counterpart of the level getter, carrying the level as a second int.
		/// </summary>
		static void n_CTX01_SetDeviceRegistrationLevel_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nRegistrationLevel)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetDeviceRegistrationLevel (nodeId, nRegistrationLevel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetDeviceRegistrationLevel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetDeviceRegistrationLevel", "(II)V", "GetCTX01_SetDeviceRegistrationLevel_IIHandler")]
		public virtual unsafe void CTX01_SetDeviceRegistrationLevel (int nodeId, int nRegistrationLevel)
		{
			// (II)V: nodeId in slot 0 and nRegistrationLevel in slot 1.
			const string __id = "CTX01_SetDeviceRegistrationLevel.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nRegistrationLevel);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int package version setter.
		/// </summary>
		static Delegate cb_CTX01_SetFirmwarePackageVersion_III;
#pragma warning disable 0169
		static Delegate GetCTX01_SetFirmwarePackageVersion_IIIHandler ()
		{
			if (cb_CTX01_SetFirmwarePackageVersion_III == null)
				cb_CTX01_SetFirmwarePackageVersion_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_CTX01_SetFirmwarePackageVersion_III);
			return cb_CTX01_SetFirmwarePackageVersion_III;
		}

		/// <summary>
		/// versionMajor and versionMinor arrive as separate ints rather than as one packed value.
		/// </summary>
		static void n_CTX01_SetFirmwarePackageVersion_III (IntPtr jnienv, IntPtr native__this, int nodeId, int versionMajor, int versionMinor)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetFirmwarePackageVersion (nodeId, versionMajor, versionMinor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetFirmwarePackageVersion' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetFirmwarePackageVersion", "(III)V", "GetCTX01_SetFirmwarePackageVersion_IIIHandler")]
		public virtual unsafe void CTX01_SetFirmwarePackageVersion (int nodeId, int versionMajor, int versionMinor)
		{
			// (III)V: node id, major, minor. For version 2.7 a caller passes 2 and 7, which land
			// in slots 1 and 2.
			const string __id = "CTX01_SetFirmwarePackageVersion.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (versionMajor);
			__args [2] = new JniArgumentValue (versionMinor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Backs the eight-int Java method, the longest parameter list in this class. Its delegate
		/// type must take eight ints after the two JNI pointers.
		/// </summary>
		static Delegate cb_CTX01_SetStatisticsDescaleForNode_IIIIIIII;
#pragma warning disable 0169
		static Delegate GetCTX01_SetStatisticsDescaleForNode_IIIIIIIIHandler ()
		{
			if (cb_CTX01_SetStatisticsDescaleForNode_IIIIIIII == null)
				cb_CTX01_SetStatisticsDescaleForNode_IIIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIII_V) n_CTX01_SetStatisticsDescaleForNode_IIIIIIII);
			return cb_CTX01_SetStatisticsDescaleForNode_IIIIIIII;
		}

		/// <summary>
		/// All eight arguments are Java ints, including the two nDateTime values, so each is
		/// limited to 32 bits.
		/// </summary>
		static void n_CTX01_SetStatisticsDescaleForNode_IIIIIIII (IntPtr jnienv, IntPtr native__this, int nodeId, int nUnpostedShowerCycles, int nDaysUntilNextDescale, int nDaysUntilShowerRestricted, int nShowerCyclesUntilConfirmation, int nDateTimeAtLastDescale, int nDateTimeAtLastDescalePrompt, int nNbrOfDescaleCycles)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the eight values in descriptor order. Any mismatch between this argument
			// order and the override's parameters would pass values to the wrong names without any
			// error.
			__this.CTX01_SetStatisticsDescaleForNode (nodeId, nUnpostedShowerCycles, nDaysUntilNextDescale, nDaysUntilShowerRestricted, nShowerCyclesUntilConfirmation, nDateTimeAtLastDescale, nDateTimeAtLastDescalePrompt, nNbrOfDescaleCycles);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetStatisticsDescaleForNode' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetStatisticsDescaleForNode", "(IIIIIIII)V", "GetCTX01_SetStatisticsDescaleForNode_IIIIIIIIHandler")]
		public virtual unsafe void CTX01_SetStatisticsDescaleForNode (int nodeId, int nUnpostedShowerCycles, int nDaysUntilNextDescale, int nDaysUntilShowerRestricted, int nShowerCyclesUntilConfirmation, int nDateTimeAtLastDescale, int nDateTimeAtLastDescalePrompt, int nNbrOfDescaleCycles)
		{
			// (IIIIIIII)V: eight ints. Their order is fixed only by position, so mixing up two
			// adjacent values, such as the two day counts, compiles and runs without error.
			const string __id = "CTX01_SetStatisticsDescaleForNode.(IIIIIIII)V";
			// Eight slots, filled 0 through 7 in the same order as the parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nUnpostedShowerCycles);
			__args [2] = new JniArgumentValue (nDaysUntilNextDescale);
			__args [3] = new JniArgumentValue (nDaysUntilShowerRestricted);
			__args [4] = new JniArgumentValue (nShowerCyclesUntilConfirmation);
			__args [5] = new JniArgumentValue (nDateTimeAtLastDescale);
			__args [6] = new JniArgumentValue (nDateTimeAtLastDescalePrompt);
			__args [7] = new JniArgumentValue (nNbrOfDescaleCycles);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int stored common setter.
		/// </summary>
		static Delegate cb_CTX01_SetStoredCommonSetting_III;
#pragma warning disable 0169
		static Delegate GetCTX01_SetStoredCommonSetting_IIIHandler ()
		{
			if (cb_CTX01_SetStoredCommonSetting_III == null)
				cb_CTX01_SetStoredCommonSetting_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_CTX01_SetStoredCommonSetting_III);
			return cb_CTX01_SetStoredCommonSetting_III;
		}

		/// <summary>
		/// Three ints like the active common setter; the Java name selects stored rather than
		/// active.
		/// </summary>
		static void n_CTX01_SetStoredCommonSetting_III (IntPtr jnienv, IntPtr native__this, int nodeId, int nCommonSettingID, int nSettingValue)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetStoredCommonSetting (nodeId, nCommonSettingID, nSettingValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetStoredCommonSetting' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetStoredCommonSetting", "(III)V", "GetCTX01_SetStoredCommonSetting_IIIHandler")]
		public virtual unsafe void CTX01_SetStoredCommonSetting (int nodeId, int nCommonSettingID, int nSettingValue)
		{
			// (III)V: node id, setting id, value.
			const string __id = "CTX01_SetStoredCommonSetting.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nCommonSettingID);
			__args [2] = new JniArgumentValue (nSettingValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the four-int stored profile setter.
		/// </summary>
		static Delegate cb_CTX01_SetStoredProfileSetting_IIII;
#pragma warning disable 0169
		static Delegate GetCTX01_SetStoredProfileSetting_IIIIHandler ()
		{
			if (cb_CTX01_SetStoredProfileSetting_IIII == null)
				cb_CTX01_SetStoredProfileSetting_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_CTX01_SetStoredProfileSetting_IIII);
			return cb_CTX01_SetStoredProfileSetting_IIII;
		}

		/// <summary>
		/// Four ints arrive: node, profile id, setting id, value.
		/// </summary>
		static void n_CTX01_SetStoredProfileSetting_IIII (IntPtr jnienv, IntPtr native__this, int nodeId, int nProfileID, int nProfileSettingID, int nSettingValue)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX01_SetStoredProfileSetting (nodeId, nProfileID, nProfileSettingID, nSettingValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX01_SetStoredProfileSetting' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("CTX01_SetStoredProfileSetting", "(IIII)V", "GetCTX01_SetStoredProfileSetting_IIIIHandler")]
		public virtual unsafe void CTX01_SetStoredProfileSetting (int nodeId, int nProfileID, int nProfileSettingID, int nSettingValue)
		{
			// (IIII)V: the stored profile setter needs the profile id that the active profile
			// setter lacks, so it has one more slot.
			const string __id = "CTX01_SetStoredProfileSetting.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nProfileID);
			__args [2] = new JniArgumentValue (nProfileSettingID);
			__args [3] = new JniArgumentValue (nSettingValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the first of the single-int CTX40 methods.
		/// </summary>
		static Delegate cb_CTX40_GetBootloaderCapability_I;
#pragma warning disable 0169
		static Delegate GetCTX40_GetBootloaderCapability_IHandler ()
		{
			if (cb_CTX40_GetBootloaderCapability_I == null)
				cb_CTX40_GetBootloaderCapability_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX40_GetBootloaderCapability_I);
			return cb_CTX40_GetBootloaderCapability_I;
		}

		/// <summary>
		/// Single-int entry in the CTX40 group.
		/// </summary>
		static void n_CTX40_GetBootloaderCapability_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX40_GetBootloaderCapability (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX40_GetBootloaderCapability' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX40_GetBootloaderCapability", "(I)V", "GetCTX40_GetBootloaderCapability_IHandler")]
		public virtual unsafe void CTX40_GetBootloaderCapability (int nodeId)
		{
			// (I)V with nodeId alone.
			const string __id = "CTX40_GetBootloaderCapability.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for another single-int CTX40 getter.
		/// </summary>
		static Delegate cb_CTX40_GetBootloaderTs_I;
#pragma warning disable 0169
		static Delegate GetCTX40_GetBootloaderTs_IHandler ()
		{
			if (cb_CTX40_GetBootloaderTs_I == null)
				cb_CTX40_GetBootloaderTs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX40_GetBootloaderTs_I);
			return cb_CTX40_GetBootloaderTs_I;
		}

		/// <summary>
		/// Only the node id is passed to the override.
		/// </summary>
		static void n_CTX40_GetBootloaderTs_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX40_GetBootloaderTs (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX40_GetBootloaderTs' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX40_GetBootloaderTs", "(I)V", "GetCTX40_GetBootloaderTs_IHandler")]
		public virtual unsafe void CTX40_GetBootloaderTs (int nodeId)
		{
			// (I)V: nothing is returned over JNI.
			const string __id = "CTX40_GetBootloaderTs.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int device address setter.
		/// </summary>
		static Delegate cb_CTX40_SetDeviceAddr_II;
#pragma warning disable 0169
		static Delegate GetCTX40_SetDeviceAddr_IIHandler ()
		{
			if (cb_CTX40_SetDeviceAddr_II == null)
				cb_CTX40_SetDeviceAddr_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CTX40_SetDeviceAddr_II);
			return cb_CTX40_SetDeviceAddr_II;
		}

		/// <summary>
		/// nNewDeviceAddr is an int here, while the constants above and several other node
		/// arguments are sbyte. No narrowing happens in this call.
		/// </summary>
		static void n_CTX40_SetDeviceAddr_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nNewDeviceAddr)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX40_SetDeviceAddr (nodeId, nNewDeviceAddr);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX40_SetDeviceAddr' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("CTX40_SetDeviceAddr", "(II)V", "GetCTX40_SetDeviceAddr_IIHandler")]
		public virtual unsafe void CTX40_SetDeviceAddr (int nodeId, int nNewDeviceAddr)
		{
			// (II)V: current node id, then the new address.
			const string __id = "CTX40_SetDeviceAddr.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nNewDeviceAddr);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the CTX40 method whose Java name uses a lowercase get.
		/// </summary>
		static Delegate cb_CTX40_getBootloaderRS_I;
#pragma warning disable 0169
		static Delegate GetCTX40_getBootloaderRS_IHandler ()
		{
			if (cb_CTX40_getBootloaderRS_I == null)
				cb_CTX40_getBootloaderRS_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CTX40_getBootloaderRS_I);
			return cb_CTX40_getBootloaderRS_I;
		}

		/// <summary>
		/// The Java name is CTX40_getBootloaderRS with a lowercase get, and the managed name keeps
		/// that casing.
		/// </summary>
		static void n_CTX40_getBootloaderRS_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CTX40_getBootloaderRS (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='CTX40_getBootloaderRS' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CTX40_getBootloaderRS", "(I)V", "GetCTX40_getBootloaderRS_IHandler")]
		public virtual unsafe void CTX40_getBootloaderRS (int nodeId)
		{
			// (I)V, looked up by that exact case-sensitive name.
			const string __id = "CTX40_getBootloaderRS.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The field and handler names use the Java spelling commandLeave..., while the n_ method
		/// and public method use CommandLeave.... Only the strings in the Register attribute must
		/// match Java.
		/// </summary>
		static Delegate cb_commandLeaveBootloaderModeForNode_I;
#pragma warning disable 0169
		static Delegate GetCommandLeaveBootloaderModeForNode_IHandler ()
		{
			if (cb_commandLeaveBootloaderModeForNode_I == null)
				cb_commandLeaveBootloaderModeForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CommandLeaveBootloaderModeForNode_I);
			return cb_commandLeaveBootloaderModeForNode_I;
		}

		/// <summary>
		/// Single-int entry. The managed override is named in PascalCase even though the Java
		/// method is not.
		/// </summary>
		static void n_CommandLeaveBootloaderModeForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommandLeaveBootloaderModeForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='commandLeaveBootloaderModeForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("commandLeaveBootloaderModeForNode", "(I)V", "GetCommandLeaveBootloaderModeForNode_IHandler")]
		public virtual unsafe void CommandLeaveBootloaderModeForNode (int nodeId)
		{
			// The Java name is commandLeaveBootloaderModeForNode in lowercase. Using the managed
			// PascalCase name here would fail the case-sensitive JNI lookup at run time.
			const string __id = "commandLeaveBootloaderModeForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int upgrade command, again keyed by the lowercase Java name.
		/// </summary>
		static Delegate cb_commandUpgradeForNode_I;
#pragma warning disable 0169
		static Delegate GetCommandUpgradeForNode_IHandler ()
		{
			if (cb_commandUpgradeForNode_I == null)
				cb_commandUpgradeForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CommandUpgradeForNode_I);
			return cb_commandUpgradeForNode_I;
		}

		/// <summary>
		/// Single-int entry with the same (I)V shape as SwitchToBootloaderModeNode and
		/// CommandLeaveBootloaderModeForNode.
		/// </summary>
		static void n_CommandUpgradeForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommandUpgradeForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='commandUpgradeForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("commandUpgradeForNode", "(I)V", "GetCommandUpgradeForNode_IHandler")]
		public virtual unsafe void CommandUpgradeForNode (int nodeId)
		{
			// The key uses the Java spelling commandUpgradeForNode.
			const string __id = "commandUpgradeForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for a method with no parameters. Its delegate takes only the environment
		/// and object pointers.
		/// </summary>
		static Delegate cb_didDisconnected;
#pragma warning disable 0169
		static Delegate GetDidDisconnectedHandler ()
		{
			if (cb_didDisconnected == null)
				cb_didDisconnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DidDisconnected);
			return cb_didDisconnected;
		}

		/// <summary>
		/// There are no arguments besides the JNI pointers, so nothing needs converting before the
		/// override is called.
		/// </summary>
		static void n_DidDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidDisconnected ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='didDisconnected' and count(parameter)=0]"
		[global::Android.Runtime.Register ("didDisconnected", "()V", "GetDidDisconnectedHandler")]
		public virtual unsafe void DidDisconnected ()
		{
			// ()V: no arguments and no result.
			const string __id = "didDisconnected.()V";
			// Passes null for the argument buffer because the descriptor has no arguments to read.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the callback that carries one TlError object reference.
		/// </summary>
		static Delegate cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// native_error is a reference to a Java TlError object, owned by the calling Java frame.
		/// </summary>
		static void n_DidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject wraps the Java TlError in its managed peer type, reusing an existing peer
			// if one is bound, and leaves the reference with the caller.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveErrorStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='didReceiveErrorStatus' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		[global::Android.Runtime.Register ("didReceiveErrorStatus", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveErrorStatus_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler")]
		public virtual unsafe void DidReceiveErrorStatus (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
		{
			// The descriptor names TlError by its full Java class path, so moving or renaming that
			// Java class breaks this lookup at run time.
			const string __id = "didReceiveErrorStatus.(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error becomes a null Java reference. Otherwise only the raw handle is
				// copied, which is why error is kept alive in the finally.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Shared shape with the request and response callbacks: a byte[] followed by a TlError.
		/// </summary>
		static Delegate cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
#pragma warning disable 0169
		static Delegate GetDidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler ()
		{
			if (cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ == null)
				cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_);
			return cb_didReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_;
		}

		/// <summary>
		/// Two references arrive: the data array and the error object. Both are converted before
		/// the override runs.
		/// </summary>
		static void n_DidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_error)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is copied into a managed byte[]. Java bytes are signed and the
			// managed array is byte, so a Java -1 appears here as 255.
			byte[] p0 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The TlError reference is wrapped without taking ownership, just as in
			// DidReceiveErrorStatus.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveProtocolNotification (p0, p1);
			// Edits the override makes to p0 are written back into the Java array after it
			// returns.
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='didReceiveProtocolNotification' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		[global::Android.Runtime.Register ("didReceiveProtocolNotification", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveProtocolNotification_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler")]
		public virtual unsafe void DidReceiveProtocolNotification (byte[] data, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
		{
			// The descriptor begins with [B for the byte[], then the TlError class reference, and
			// ends in V for a void result.
			const string __id = "didReceiveProtocolNotification.([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V";

			// NewArray copies data into a new Java byte[]. A managed 255 reads as -1 in Java,
			// because the bits are copied unchanged.
			IntPtr native_data = Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// The error argument may be null on this side; null is sent as a null Java
				// reference.
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release run only when data is not null. Afterwards the caller's
				// data holds whatever the Java method left in the array.
				if (data != null) {
					Android.Runtime.JNIEnv.CopyArray (native_data, data);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Both managed arguments are kept alive to this point, since error contributed
				// only its handle to the argument buffer.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Cache for the request variant of the byte[]-plus-TlError callbacks.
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
		/// Same marshaling as the notification callback: bytes copied in, TlError wrapped, bytes
		/// copied back after the override.
		/// </summary>
		static void n_DidReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_error)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveProtocolRequest (p0, p1);
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='didReceiveProtocolRequest' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		[global::Android.Runtime.Register ("didReceiveProtocolRequest", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveProtocolRequest_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler")]
		public virtual unsafe void DidReceiveProtocolRequest (byte[] data, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
		{
			// Same descriptor shape as the notification method. Only the Java name differs.
			const string __id = "didReceiveProtocolRequest.([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V";

			// data becomes a fresh Java byte[] for the length of the call; for a 4-byte buffer,
			// four elements are copied each way.
			IntPtr native_data = Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// CopyArray overwrites the caller's buffer with the Java array's contents before
				// the local reference is released.
				if (data != null) {
					Android.Runtime.JNIEnv.CopyArray (native_data, data);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable through the copy-back that writes into it.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Cache for the response variant, the third of the byte[]-plus-TlError callbacks.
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
		/// Marshaled exactly like the request and notification callbacks.
		/// </summary>
		static void n_DidReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_error)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveProtocolResponse (p0, p1);
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='didReceiveProtocolResponse' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		[global::Android.Runtime.Register ("didReceiveProtocolResponse", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidReceiveProtocolResponse_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler")]
		public virtual unsafe void DidReceiveProtocolResponse (byte[] data, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
		{
			// Again [B then the TlError reference, with a void result.
			const string __id = "didReceiveProtocolResponse.([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V";

			// The whole array is copied to Java before the call, so its length sets how many bytes
			// Java sees.
			IntPtr native_data = Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy back into data runs even when the Java method threw, because it sits in
				// the finally block.
				if (data != null) {
					Android.Runtime.JNIEnv.CopyArray (native_data, data);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// error is released to the collector only after the JNI call and the copy-back
				// have finished.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Cache for the callback that carries only a TlError and no data array.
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
		/// Only a TlError comes in, so there is no array to copy back after the override.
		/// </summary>
		static void n_DidSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper is created without taking ownership of native_error.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.DidSendProtocolNotification (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='didSendProtocolNotification' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		[global::Android.Runtime.Register ("didSendProtocolNotification", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSendProtocolNotification_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler")]
		public virtual unsafe void DidSendProtocolNotification (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
		{
			// One object reference and a void result.
			const string __id = "didSendProtocolNotification.(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds error alive until after the JNI call that uses its handle.
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Cache for the single-int device type getter with the lowercase Java name.
		/// </summary>
		static Delegate cb_getDeviceTypeForNode_I;
#pragma warning disable 0169
		static Delegate GetGetDeviceTypeForNode_IHandler ()
		{
			if (cb_getDeviceTypeForNode_I == null)
				cb_getDeviceTypeForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetDeviceTypeForNode_I);
			return cb_getDeviceTypeForNode_I;
		}

		/// <summary>
		/// Single-int entry for the Java method getDeviceTypeForNode.
		/// </summary>
		static void n_GetDeviceTypeForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetDeviceTypeForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getDeviceTypeForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getDeviceTypeForNode", "(I)V", "GetGetDeviceTypeForNode_IHandler")]
		public virtual unsafe void GetDeviceTypeForNode (int nodeId)
		{
			// (I)V, keyed by the Java spelling with a lowercase get.
			const string __id = "getDeviceTypeForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int getter of the Dusch arm position.
		/// </summary>
		static Delegate cb_getDuschArmPosition_I;
#pragma warning disable 0169
		static Delegate GetGetDuschArmPosition_IHandler ()
		{
			if (cb_getDuschArmPosition_I == null)
				cb_getDuschArmPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetDuschArmPosition_I);
			return cb_getDuschArmPosition_I;
		}

		/// <summary>
		/// Single-int entry. Compare SetDuschArmPosition, which adds an int position and a boolean.
		/// </summary>
		static void n_GetDuschArmPosition_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetDuschArmPosition (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getDuschArmPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getDuschArmPosition", "(I)V", "GetGetDuschArmPosition_IHandler")]
		public virtual unsafe void GetDuschArmPosition (int nodeId)
		{
			// (I)V: only nodeId goes to Java.
			const string __id = "getDuschArmPosition.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the callback whose last argument is a Java byte.
		/// </summary>
		static Delegate cb_getEpromDataFromNode_IIIB;
#pragma warning disable 0169
		static Delegate GetGetEpromDataFromNode_IIIBHandler ()
		{
			if (cb_getEpromDataFromNode_IIIB == null)
				cb_getEpromDataFromNode_IIIB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIB_V) n_GetEpromDataFromNode_IIIB);
			return cb_getEpromDataFromNode_IIIB;
		}

		/// <summary>
		/// The last argument is a Java byte received as sbyte, so its range is -128 to 127.
		/// ApplicationMode (0) and BootloaderMode (1) both fit.
		/// </summary>
		static void n_GetEpromDataFromNode_IIIB (IntPtr jnienv, IntPtr native__this, int nodeId, int dstAddress, int len, sbyte nodeMode)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetEpromDataFromNode (nodeId, dstAddress, len, nodeMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getEpromDataFromNode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte']]"
		[global::Android.Runtime.Register ("getEpromDataFromNode", "(IIIB)V", "GetGetEpromDataFromNode_IIIBHandler")]
		public virtual unsafe void GetEpromDataFromNode (int nodeId, int dstAddress, int len, sbyte nodeMode)
		{
			// (IIIB)V: three ints, then one byte.
			const string __id = "getEpromDataFromNode.(IIIB)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (dstAddress);
			__args [2] = new JniArgumentValue (len);
			// The sbyte goes into the JNI byte slot without widening. A C# byte value above 127
			// has to be cast first; for example, (sbyte)200 becomes -56.
			__args [3] = new JniArgumentValue (nodeMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int error counter getter.
		/// </summary>
		static Delegate cb_getErrorCountersForNode_II;
#pragma warning disable 0169
		static Delegate GetGetErrorCountersForNode_IIHandler ()
		{
			if (cb_getErrorCountersForNode_II == null)
				cb_getErrorCountersForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_GetErrorCountersForNode_II);
			return cb_getErrorCountersForNode_II;
		}

		/// <summary>
		/// errorCode is a plain int that follows nodeId.
		/// </summary>
		static void n_GetErrorCountersForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int errorCode)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetErrorCountersForNode (nodeId, errorCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getErrorCountersForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getErrorCountersForNode", "(II)V", "GetGetErrorCountersForNode_IIHandler")]
		public virtual unsafe void GetErrorCountersForNode (int nodeId, int errorCode)
		{
			// (II)V, the same shape as the reset counterpart ResetErrorCountersForNode.
			const string __id = "getErrorCountersForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (errorCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int error segment getter.
		/// </summary>
		static Delegate cb_getErrorSegmentForNode_II;
#pragma warning disable 0169
		static Delegate GetGetErrorSegmentForNode_IIHandler ()
		{
			if (cb_getErrorSegmentForNode_II == null)
				cb_getErrorSegmentForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_GetErrorSegmentForNode_II);
			return cb_getErrorSegmentForNode_II;
		}

		/// <summary>
		/// Same (II) shape as ResetErrorSegmentForNode; only the Java name differs.
		/// </summary>
		static void n_GetErrorSegmentForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int segmentId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetErrorSegmentForNode (nodeId, segmentId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getErrorSegmentForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getErrorSegmentForNode", "(II)V", "GetGetErrorSegmentForNode_IIHandler")]
		public virtual unsafe void GetErrorSegmentForNode (int nodeId, int segmentId)
		{
			// (II)V: node id, then segment id.
			const string __id = "getErrorSegmentForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (segmentId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int fan power getter.
		/// </summary>
		static Delegate cb_getFanPowerForNode_I;
#pragma warning disable 0169
		static Delegate GetGetFanPowerForNode_IHandler ()
		{
			if (cb_getFanPowerForNode_I == null)
				cb_getFanPowerForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetFanPowerForNode_I);
			return cb_getFanPowerForNode_I;
		}

		/// <summary>
		/// Single-int entry, paired by name with SetFanPowerForNode, which adds power.
		/// </summary>
		static void n_GetFanPowerForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetFanPowerForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getFanPowerForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFanPowerForNode", "(I)V", "GetGetFanPowerForNode_IHandler")]
		public virtual unsafe void GetFanPowerForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getFanPowerForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int flash descriptor getter.
		/// </summary>
		static Delegate cb_getFlashDescriptorOfNode_I;
#pragma warning disable 0169
		static Delegate GetGetFlashDescriptorOfNode_IHandler ()
		{
			if (cb_getFlashDescriptorOfNode_I == null)
				cb_getFlashDescriptorOfNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetFlashDescriptorOfNode_I);
			return cb_getFlashDescriptorOfNode_I;
		}

		/// <summary>
		/// Only the node id reaches the override.
		/// </summary>
		static void n_GetFlashDescriptorOfNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetFlashDescriptorOfNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getFlashDescriptorOfNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFlashDescriptorOfNode", "(I)V", "GetGetFlashDescriptorOfNode_IHandler")]
		public virtual unsafe void GetFlashDescriptorOfNode (int nodeId)
		{
			// (I)V, keyed by the Java name getFlashDescriptorOfNode, which uses Of rather than
			// For.
			const string __id = "getFlashDescriptorOfNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for one of three similar initial-operation-date getters. Each has its own Java
		/// name and therefore its own method ID and callback.
		/// </summary>
		static Delegate cb_getFwNodeInitialOperationDateForNode_I;
#pragma warning disable 0169
		static Delegate GetGetFwNodeInitialOperationDateForNode_IHandler ()
		{
			if (cb_getFwNodeInitialOperationDateForNode_I == null)
				cb_getFwNodeInitialOperationDateForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetFwNodeInitialOperationDateForNode_I);
			return cb_getFwNodeInitialOperationDateForNode_I;
		}

		/// <summary>
		/// Single-int entry for the Fw variant of the date getter.
		/// </summary>
		static void n_GetFwNodeInitialOperationDateForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetFwNodeInitialOperationDateForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getFwNodeInitialOperationDateForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getFwNodeInitialOperationDateForNode", "(I)V", "GetGetFwNodeInitialOperationDateForNode_IHandler")]
		public virtual unsafe void GetFwNodeInitialOperationDateForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getFwNodeInitialOperationDateForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the three-int CRC callback.
		/// </summary>
		static Delegate cb_getMemCrc32ForNode_III;
#pragma warning disable 0169
		static Delegate GetGetMemCrc32ForNode_IIIHandler ()
		{
			if (cb_getMemCrc32ForNode_III == null)
				cb_getMemCrc32ForNode_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_GetMemCrc32ForNode_III);
			return cb_getMemCrc32ForNode_III;
		}

		/// <summary>
		/// startAddress and length are 32-bit signed ints. An address above 2147483647 must be
		/// passed in its negative two's-complement form; for example, 0x80000000 is passed as
		/// -2147483648.
		/// </summary>
		static void n_GetMemCrc32ForNode_III (IntPtr jnienv, IntPtr native__this, int nodeId, int startAddress, int length)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetMemCrc32ForNode (nodeId, startAddress, length);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getMemCrc32ForNode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getMemCrc32ForNode", "(III)V", "GetGetMemCrc32ForNode_IIIHandler")]
		public virtual unsafe void GetMemCrc32ForNode (int nodeId, int startAddress, int length)
		{
			// (III)V: node id, start address, length.
			const string __id = "getMemCrc32ForNode.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (startAddress);
			__args [2] = new JniArgumentValue (length);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int firmware Ts getter.
		/// </summary>
		static Delegate cb_getNodeFirmwareTsForNode_I;
#pragma warning disable 0169
		static Delegate GetGetNodeFirmwareTsForNode_IHandler ()
		{
			if (cb_getNodeFirmwareTsForNode_I == null)
				cb_getNodeFirmwareTsForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetNodeFirmwareTsForNode_I);
			return cb_getNodeFirmwareTsForNode_I;
		}

		/// <summary>
		/// Single-int entry.
		/// </summary>
		static void n_GetNodeFirmwareTsForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNodeFirmwareTsForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getNodeFirmwareTsForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNodeFirmwareTsForNode", "(I)V", "GetGetNodeFirmwareTsForNode_IHandler")]
		public virtual unsafe void GetNodeFirmwareTsForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getNodeFirmwareTsForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for getNodeIdentificationForNode, which is separate from
		/// CTX00_GetNodeIdentification above.
		/// </summary>
		static Delegate cb_getNodeIdentificationForNode_I;
#pragma warning disable 0169
		static Delegate GetGetNodeIdentificationForNode_IHandler ()
		{
			if (cb_getNodeIdentificationForNode_I == null)
				cb_getNodeIdentificationForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetNodeIdentificationForNode_I);
			return cb_getNodeIdentificationForNode_I;
		}

		/// <summary>
		/// Java defines both identification names, and each has its own callback and cache field.
		/// </summary>
		static void n_GetNodeIdentificationForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNodeIdentificationForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getNodeIdentificationForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNodeIdentificationForNode", "(I)V", "GetGetNodeIdentificationForNode_IHandler")]
		public virtual unsafe void GetNodeIdentificationForNode (int nodeId)
		{
			// Only this exact name and descriptor select this Java method.
			const string __id = "getNodeIdentificationForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the Node variant of the initial-operation-date getters.
		/// </summary>
		static Delegate cb_getNodeInitialOperationDateForNode_I;
#pragma warning disable 0169
		static Delegate GetGetNodeInitialOperationDateForNode_IHandler ()
		{
			if (cb_getNodeInitialOperationDateForNode_I == null)
				cb_getNodeInitialOperationDateForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetNodeInitialOperationDateForNode_I);
			return cb_getNodeInitialOperationDateForNode_I;
		}

		/// <summary>
		/// Single-int entry.
		/// </summary>
		static void n_GetNodeInitialOperationDateForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNodeInitialOperationDateForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getNodeInitialOperationDateForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNodeInitialOperationDateForNode", "(I)V", "GetGetNodeInitialOperationDateForNode_IHandler")]
		public virtual unsafe void GetNodeInitialOperationDateForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getNodeInitialOperationDateForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int node list getter.
		/// </summary>
		static Delegate cb_getNodeListForNode_I;
#pragma warning disable 0169
		static Delegate GetGetNodeListForNode_IHandler ()
		{
			if (cb_getNodeListForNode_I == null)
				cb_getNodeListForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetNodeListForNode_I);
			return cb_getNodeListForNode_I;
		}

		/// <summary>
		/// Single-int entry. The virtual node list variant below has the same shape.
		/// </summary>
		static void n_GetNodeListForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNodeListForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getNodeListForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNodeListForNode", "(I)V", "GetGetNodeListForNode_IHandler")]
		public virtual unsafe void GetNodeListForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getNodeListForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int clock getter.
		/// </summary>
		static Delegate cb_getRealtimeClockForNode_I;
#pragma warning disable 0169
		static Delegate GetGetRealtimeClockForNode_IHandler ()
		{
			if (cb_getRealtimeClockForNode_I == null)
				cb_getRealtimeClockForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetRealtimeClockForNode_I);
			return cb_getRealtimeClockForNode_I;
		}

		/// <summary>
		/// Getter counterpart of SetRealtimeClockForNode, taking only the node id.
		/// </summary>
		static void n_GetRealtimeClockForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetRealtimeClockForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getRealtimeClockForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getRealtimeClockForNode", "(I)V", "GetGetRealtimeClockForNode_IHandler")]
		public virtual unsafe void GetRealtimeClockForNode (int nodeId)
		{
			// (I)V: no clock value comes back through this call.
			const string __id = "getRealtimeClockForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int SOC application versions getter.
		/// </summary>
		static Delegate cb_getSOCApplicationVersions_I;
#pragma warning disable 0169
		static Delegate GetGetSOCApplicationVersions_IHandler ()
		{
			if (cb_getSOCApplicationVersions_I == null)
				cb_getSOCApplicationVersions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetSOCApplicationVersions_I);
			return cb_getSOCApplicationVersions_I;
		}

		/// <summary>
		/// SOC stays uppercase in both the Java and the managed names.
		/// </summary>
		static void n_GetSOCApplicationVersions_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSOCApplicationVersions (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getSOCApplicationVersions' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSOCApplicationVersions", "(I)V", "GetGetSOCApplicationVersions_IHandler")]
		public virtual unsafe void GetSOCApplicationVersions (int nodeId)
		{
			// (I)V.
			const string __id = "getSOCApplicationVersions.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int SOC address getter.
		/// </summary>
		static Delegate cb_getSOCBluetoothAddress_I;
#pragma warning disable 0169
		static Delegate GetGetSOCBluetoothAddress_IHandler ()
		{
			if (cb_getSOCBluetoothAddress_I == null)
				cb_getSOCBluetoothAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetSOCBluetoothAddress_I);
			return cb_getSOCBluetoothAddress_I;
		}

		/// <summary>
		/// Only the node id reaches the override.
		/// </summary>
		static void n_GetSOCBluetoothAddress_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSOCBluetoothAddress (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getSOCBluetoothAddress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSOCBluetoothAddress", "(I)V", "GetGetSOCBluetoothAddress_IHandler")]
		public virtual unsafe void GetSOCBluetoothAddress (int nodeId)
		{
			// (I)V: no value is returned over JNI.
			const string __id = "getSOCBluetoothAddress.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int SOC bootloader versions getter.
		/// </summary>
		static Delegate cb_getSOCBootloaderVersions_I;
#pragma warning disable 0169
		static Delegate GetGetSOCBootloaderVersions_IHandler ()
		{
			if (cb_getSOCBootloaderVersions_I == null)
				cb_getSOCBootloaderVersions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetSOCBootloaderVersions_I);
			return cb_getSOCBootloaderVersions_I;
		}

		/// <summary>
		/// Single-int entry.
		/// </summary>
		static void n_GetSOCBootloaderVersions_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSOCBootloaderVersions (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getSOCBootloaderVersions' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getSOCBootloaderVersions", "(I)V", "GetGetSOCBootloaderVersions_IHandler")]
		public virtual unsafe void GetSOCBootloaderVersions (int nodeId)
		{
			// (I)V.
			const string __id = "getSOCBootloaderVersions.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int update state getter.
		/// </summary>
		static Delegate cb_getUpdateStateForNode_I;
#pragma warning disable 0169
		static Delegate GetGetUpdateStateForNode_IHandler ()
		{
			if (cb_getUpdateStateForNode_I == null)
				cb_getUpdateStateForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetUpdateStateForNode_I);
			return cb_getUpdateStateForNode_I;
		}

		/// <summary>
		/// Single-int entry.
		/// </summary>
		static void n_GetUpdateStateForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetUpdateStateForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getUpdateStateForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getUpdateStateForNode", "(I)V", "GetGetUpdateStateForNode_IHandler")]
		public virtual unsafe void GetUpdateStateForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getUpdateStateForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int usage statistics getter.
		/// </summary>
		static Delegate cb_getUsageStatisticsForNode_I;
#pragma warning disable 0169
		static Delegate GetGetUsageStatisticsForNode_IHandler ()
		{
			if (cb_getUsageStatisticsForNode_I == null)
				cb_getUsageStatisticsForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetUsageStatisticsForNode_I);
			return cb_getUsageStatisticsForNode_I;
		}

		/// <summary>
		/// Single-int entry.
		/// </summary>
		static void n_GetUsageStatisticsForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetUsageStatisticsForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getUsageStatisticsForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getUsageStatisticsForNode", "(I)V", "GetGetUsageStatisticsForNode_IHandler")]
		public virtual unsafe void GetUsageStatisticsForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getUsageStatisticsForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the virtual node list getter, with the same shape as getNodeListForNode.
		/// </summary>
		static Delegate cb_getVirtualNodeListForNode_I;
#pragma warning disable 0169
		static Delegate GetGetVirtualNodeListForNode_IHandler ()
		{
			if (cb_getVirtualNodeListForNode_I == null)
				cb_getVirtualNodeListForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GetVirtualNodeListForNode_I);
			return cb_getVirtualNodeListForNode_I;
		}

		/// <summary>
		/// Single-int entry.
		/// </summary>
		static void n_GetVirtualNodeListForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetVirtualNodeListForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getVirtualNodeListForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getVirtualNodeListForNode", "(I)V", "GetGetVirtualNodeListForNode_IHandler")]
		public virtual unsafe void GetVirtualNodeListForNode (int nodeId)
		{
			// (I)V.
			const string __id = "getVirtualNodeListForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the parameterless getWriteLock callback, paired by name with releaseWriteLock
		/// further down.
		/// </summary>
		static Delegate cb_getWriteLock;
#pragma warning disable 0169
		static Delegate GetGetWriteLockHandler ()
		{
			if (cb_getWriteLock == null)
				cb_getWriteLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetWriteLock);
			return cb_getWriteLock;
		}

		/// <summary>
		/// No arguments to convert; the override runs with only its receiver.
		/// </summary>
		static void n_GetWriteLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetWriteLock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='getWriteLock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getWriteLock", "()V", "GetGetWriteLockHandler")]
		public virtual unsafe void GetWriteLock ()
		{
			// ()V: no arguments and no result.
			const string __id = "getWriteLock.()V";
			// The argument buffer is null since the descriptor takes no arguments. Nothing here
			// enforces that ReleaseWriteLock is called after this.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the single-int callback whose argument is newI2cAddress rather than a node id.
		/// </summary>
		static Delegate cb_gwCommandEnterInnerNodeAccess_I;
#pragma warning disable 0169
		static Delegate GetGwCommandEnterInnerNodeAccess_IHandler ()
		{
			if (cb_gwCommandEnterInnerNodeAccess_I == null)
				cb_gwCommandEnterInnerNodeAccess_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GwCommandEnterInnerNodeAccess_I);
			return cb_gwCommandEnterInnerNodeAccess_I;
		}

		/// <summary>
		/// The single int is newI2cAddress, passed through unchanged.
		/// </summary>
		static void n_GwCommandEnterInnerNodeAccess_I (IntPtr jnienv, IntPtr native__this, int newI2cAddress)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GwCommandEnterInnerNodeAccess (newI2cAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='gwCommandEnterInnerNodeAccess' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("gwCommandEnterInnerNodeAccess", "(I)V", "GetGwCommandEnterInnerNodeAccess_IHandler")]
		public virtual unsafe void GwCommandEnterInnerNodeAccess (int newI2cAddress)
		{
			// (I)V.
			const string __id = "gwCommandEnterInnerNodeAccess.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newI2cAddress);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the parameterless counterpart of GwCommandEnterInnerNodeAccess.
		/// </summary>
		static Delegate cb_gwCommandLeaveInnerNodeAccess;
#pragma warning disable 0169
		static Delegate GetGwCommandLeaveInnerNodeAccessHandler ()
		{
			if (cb_gwCommandLeaveInnerNodeAccess == null)
				cb_gwCommandLeaveInnerNodeAccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GwCommandLeaveInnerNodeAccess);
			return cb_gwCommandLeaveInnerNodeAccess;
		}

		/// <summary>
		/// No arguments; only the receiver is resolved.
		/// </summary>
		static void n_GwCommandLeaveInnerNodeAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GwCommandLeaveInnerNodeAccess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='gwCommandLeaveInnerNodeAccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("gwCommandLeaveInnerNodeAccess", "()V", "GetGwCommandLeaveInnerNodeAccessHandler")]
		public virtual unsafe void GwCommandLeaveInnerNodeAccess ()
		{
			const string __id = "gwCommandLeaveInnerNodeAccess.()V";
			// Null argument buffer for the empty descriptor ()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the single-int mode command.
		/// </summary>
		static Delegate cb_gwCommandSetMode_I;
#pragma warning disable 0169
		static Delegate GetGwCommandSetMode_IHandler ()
		{
			if (cb_gwCommandSetMode_I == null)
				cb_gwCommandSetMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GwCommandSetMode_I);
			return cb_gwCommandSetMode_I;
		}

		/// <summary>
		/// mode is a single int passed to the override as is.
		/// </summary>
		static void n_GwCommandSetMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GwCommandSetMode (mode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='gwCommandSetMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("gwCommandSetMode", "(I)V", "GetGwCommandSetMode_IHandler")]
		public virtual unsafe void GwCommandSetMode (int mode)
		{
			// (I)V.
			const string __id = "gwCommandSetMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// One of three callbacks in this class that return a value; its delegate type carries a
		/// boolean result.
		/// </summary>
		static Delegate cb_initiateRequestForNode_BBB;
#pragma warning disable 0169
		static Delegate GetInitiateRequestForNode_BBBHandler ()
		{
			if (cb_initiateRequestForNode_BBB == null)
				cb_initiateRequestForNode_BBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_Z) n_InitiateRequestForNode_BBB);
			return cb_initiateRequestForNode_BBB;
		}

		/// <summary>
		/// Returns the override's bool straight to Java as a JNI boolean. All three arguments are
		/// sbyte, so nodeId, ctxId and prcId are each limited to -128 to 127.
		/// </summary>
		static bool n_InitiateRequestForNode_BBB (IntPtr jnienv, IntPtr native__this, sbyte nodeId, sbyte ctxId, sbyte prcId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is returned directly; no conversion or copy-back is needed, because all
			// arguments are primitives.
			return __this.InitiateRequestForNode (nodeId, ctxId, prcId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='initiateRequestForNode' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[global::Android.Runtime.Register ("initiateRequestForNode", "(BBB)Z", "GetInitiateRequestForNode_BBBHandler")]
		public virtual unsafe bool InitiateRequestForNode (sbyte nodeId, sbyte ctxId, sbyte prcId)
		{
			// (BBB)Z: three Java bytes in, a boolean out.
			const string __id = "initiateRequestForNode.(BBB)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// nodeId is sbyte here, while most other methods take an int nodeId. A caller holding
			// an int id of 150 must cast it, which gives -106.
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (ctxId);
			__args [2] = new JniArgumentValue (prcId);
			// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, and __rm is
			// returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for the two-int memory read callback.
		/// </summary>
		static Delegate cb_readNvMem_II;
#pragma warning disable 0169
		static Delegate GetReadNvMem_IIHandler ()
		{
			if (cb_readNvMem_II == null)
				cb_readNvMem_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ReadNvMem_II);
			return cb_readNvMem_II;
		}

		/// <summary>
		/// There is no node id: the two ints are a destination address and a length.
		/// </summary>
		static void n_ReadNvMem_II (IntPtr jnienv, IntPtr native__this, int dstAddress, int len)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadNvMem (dstAddress, len);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='readNvMem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("readNvMem", "(II)V", "GetReadNvMem_IIHandler")]
		public virtual unsafe void ReadNvMem (int dstAddress, int len)
		{
			// (II)V: the NvMem methods take no node id, unlike the EPROM methods, which take one
			// first.
			const string __id = "readNvMem.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dstAddress);
			__args [1] = new JniArgumentValue (len);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the callback that takes an AcProxiDelegate. On the managed side that Java
		/// interface appears as IAcProxiDelegate.
		/// </summary>
		static Delegate cb_registerCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_;
#pragma warning disable 0169
		static Delegate GetRegisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_Handler ()
		{
			if (cb_registerCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_ == null)
				cb_registerCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_);
			return cb_registerCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_;
		}

		static void n_RegisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acProxiDelegate)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject gives a managed object implementing IAcProxiDelegate for the Java
			// reference, without taking ownership of it.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (native_acProxiDelegate, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallbacks (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='registerCallbacks' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.AcProxiDelegate']]"
		[global::Android.Runtime.Register ("registerCallbacks", "(Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate;)V", "GetRegisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_Handler")]
		public virtual unsafe void RegisterCallbacks (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate acProxiDelegate)
		{
			const string __id = "registerCallbacks.(Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to read its Handle, so a non-null
				// argument must derive from Java.Lang.Object. A managed class that only implements
				// IAcProxiDelegate fails this cast with InvalidCastException.
				__args [0] = new JniArgumentValue ((acProxiDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) acProxiDelegate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Java receives only the handle. KeepAlive stops the managed wrapper from being
				// collected before the Java call returns.
				global::System.GC.KeepAlive (acProxiDelegate);
			}
		}

		/// <summary>
		/// Cache for the callback that takes a BleUploader reference.
		/// </summary>
		static Delegate cb_registerUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_;
#pragma warning disable 0169
		static Delegate GetRegisterUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_Handler ()
		{
			if (cb_registerUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_ == null)
				cb_registerUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_);
			return cb_registerUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_;
		}

		/// <summary>
		/// The uploader arrives as a Java reference owned by the Java caller.
		/// </summary>
		static void n_RegisterUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uploader)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped into its managed peer type without taking ownership of the reference.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (native_uploader, JniHandleOwnership.DoNotTransfer);
			__this.RegisterUploader (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='registerUploader' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.BleUploader']]"
		[global::Android.Runtime.Register ("registerUploader", "(Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploader;)V", "GetRegisterUploader_Lcom_weltavia_cymenex_bleapi_bleproxi_BleUploader_Handler")]
		public virtual unsafe void RegisterUploader (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader uploader)
		{
			// One object reference and a void result.
			const string __id = "registerUploader.(Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uploader is sent as a null Java reference. Otherwise only its raw handle
				// goes into slot 0.
				__args [0] = new JniArgumentValue ((uploader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uploader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds uploader alive until the JNI call that used its handle has returned.
				global::System.GC.KeepAlive (uploader);
			}
		}

		/// <summary>
		/// Cache for the parameterless releaseWriteLock callback.
		/// </summary>
		static Delegate cb_releaseWriteLock;
#pragma warning disable 0169
		static Delegate GetReleaseWriteLockHandler ()
		{
			if (cb_releaseWriteLock == null)
				cb_releaseWriteLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseWriteLock);
			return cb_releaseWriteLock;
		}

		/// <summary>
		/// No arguments; paired by name with GetWriteLock.
		/// </summary>
		static void n_ReleaseWriteLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseWriteLock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='releaseWriteLock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseWriteLock", "()V", "GetReleaseWriteLockHandler")]
		public virtual unsafe void ReleaseWriteLock ()
		{
			const string __id = "releaseWriteLock.()V";
			// Null argument buffer. Nothing here tracks whether GetWriteLock was called first.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the two-int error counter reset.
		/// </summary>
		static Delegate cb_resetErrorCountersForNode_II;
#pragma warning disable 0169
		static Delegate GetResetErrorCountersForNode_IIHandler ()
		{
			if (cb_resetErrorCountersForNode_II == null)
				cb_resetErrorCountersForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ResetErrorCountersForNode_II);
			return cb_resetErrorCountersForNode_II;
		}

		/// <summary>
		/// errorCode follows nodeId, as in the matching getter.
		/// </summary>
		static void n_ResetErrorCountersForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int errorCode)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetErrorCountersForNode (nodeId, errorCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='resetErrorCountersForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("resetErrorCountersForNode", "(II)V", "GetResetErrorCountersForNode_IIHandler")]
		public virtual unsafe void ResetErrorCountersForNode (int nodeId, int errorCode)
		{
			// (II)V, the same shape as GetErrorCountersForNode.
			const string __id = "resetErrorCountersForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (errorCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int error segment reset.
		/// </summary>
		static Delegate cb_resetErrorSegmentForNode_II;
#pragma warning disable 0169
		static Delegate GetResetErrorSegmentForNode_IIHandler ()
		{
			if (cb_resetErrorSegmentForNode_II == null)
				cb_resetErrorSegmentForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ResetErrorSegmentForNode_II);
			return cb_resetErrorSegmentForNode_II;
		}

		/// <summary>
		/// segmentId is the second int.
		/// </summary>
		static void n_ResetErrorSegmentForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int segmentId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetErrorSegmentForNode (nodeId, segmentId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='resetErrorSegmentForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("resetErrorSegmentForNode", "(II)V", "GetResetErrorSegmentForNode_IIHandler")]
		public virtual unsafe void ResetErrorSegmentForNode (int nodeId, int segmentId)
		{
			// (II)V.
			const string __id = "resetErrorSegmentForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (segmentId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int operation data save.
		/// </summary>
		static Delegate cb_saveOperationDataForNode_I;
#pragma warning disable 0169
		static Delegate GetSaveOperationDataForNode_IHandler ()
		{
			if (cb_saveOperationDataForNode_I == null)
				cb_saveOperationDataForNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SaveOperationDataForNode_I);
			return cb_saveOperationDataForNode_I;
		}

		/// <summary>
		/// Single-int entry. An override that skips base means the Java save never runs for calls
		/// from Java.
		/// </summary>
		static void n_SaveOperationDataForNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveOperationDataForNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='saveOperationDataForNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("saveOperationDataForNode", "(I)V", "GetSaveOperationDataForNode_IHandler")]
		public virtual unsafe void SaveOperationDataForNode (int nodeId)
		{
			// (I)V.
			const string __id = "saveOperationDataForNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Boolean-returning callback whose Java arguments mix a byte, a byte[], a short and two
		/// more bytes.
		/// </summary>
		static Delegate cb_segmentedWriteNvMem_BarrayBSBB;
#pragma warning disable 0169
		static Delegate GetSegmentedWriteNvMem_BarrayBSBBHandler ()
		{
			if (cb_segmentedWriteNvMem_BarrayBSBB == null)
				cb_segmentedWriteNvMem_BarrayBSBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLSBB_Z) n_SegmentedWriteNvMem_BarrayBSBB);
			return cb_segmentedWriteNvMem_BarrayBSBB;
		}

		/// <summary>
		/// Arguments arrive as sbyte, a byte[] reference, a 16-bit short and two more sbyte values,
		/// so segNo and nSegCount can each reach at most 127.
		/// </summary>
		static bool n_SegmentedWriteNvMem_BarrayBSBB (IntPtr jnienv, IntPtr native__this, sbyte nMsgType, IntPtr native_pSegData, short segLen, sbyte segNo, sbyte nSegCount)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// pSegData is copied into a managed byte[] before the override runs.
			byte[] p1 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_pSegData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is held in __ret so that the array copy-back below can run before the
			// value is returned to Java.
			bool __ret = __this.SegmentedWriteNvMem (nMsgType, p1, segLen, segNo, nSegCount);
			// Writes any changes the override made to the segment bytes back into the Java array.
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_pSegData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='segmentedWriteNvMem' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='short'] and parameter[4][@type='byte'] and parameter[5][@type='byte']]"
		[global::Android.Runtime.Register ("segmentedWriteNvMem", "(B[BSBB)Z", "GetSegmentedWriteNvMem_BarrayBSBBHandler")]
		public virtual unsafe bool SegmentedWriteNvMem (sbyte nMsgType, byte[] pSegData, short segLen, sbyte segNo, sbyte nSegCount)
		{
			// (B[BSBB)Z: byte, byte array, short, byte, byte, returning boolean. S is the JNI code
			// for short, so segLen can be at most 32767.
			const string __id = "segmentedWriteNvMem.(B[BSBB)Z";

			// The segment bytes are copied into a new Java byte[] for the call.
			IntPtr native_pSegData = Android.Runtime.JNIEnv.NewArray (pSegData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (nMsgType);
				// Only the array handle goes into slot 1. Its length is independent of segLen,
				// which goes separately into slot 2 and is not checked against pSegData.Length
				// here.
				__args [1] = new JniArgumentValue (native_pSegData);
				// segLen is a C# short, which matches the Java short slot exactly.
				__args [2] = new JniArgumentValue (segLen);
				__args [3] = new JniArgumentValue (segNo);
				__args [4] = new JniArgumentValue (nSegCount);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// Returning from inside the try still runs the finally first, so the copy-back
				// into pSegData happens before the caller sees the result.
				return __rm;
			} finally {
				// As with the other array methods, a null pSegData skips both copy-back and
				// release.
				if (pSegData != null) {
					Android.Runtime.JNIEnv.CopyArray (native_pSegData, pSegData);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_pSegData);
				}
				global::System.GC.KeepAlive (pSegData);
			}
		}

		/// <summary>
		/// Cache for the boolean-returning callback that takes one BleNtfPing object.
		/// </summary>
		static Delegate cb_sendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_;
#pragma warning disable 0169
		static Delegate GetSendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_Handler ()
		{
			if (cb_sendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_ == null)
				cb_sendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_);
			return cb_sendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_;
		}

		/// <summary>
		/// Wraps the Java BleNtfPing argument and returns the override's bool to Java.
		/// </summary>
		static bool n_SendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pPingRequestData)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership of native_pPingRequestData.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleNtfPing p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleNtfPing> (native_pPingRequestData, JniHandleOwnership.DoNotTransfer);
			return __this.SendPingEchoRequest (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='sendPingEchoRequest' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.BleNtfPing']]"
		[global::Android.Runtime.Register ("sendPingEchoRequest", "(Lcom/weltavia/cymenex/bleapi/bleproxi/BleNtfPing;)Z", "GetSendPingEchoRequest_Lcom_weltavia_cymenex_bleapi_bleproxi_BleNtfPing_Handler")]
		public virtual unsafe bool SendPingEchoRequest (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleNtfPing pPingRequestData)
		{
			// One object reference in and a boolean (Z) out.
			const string __id = "sendPingEchoRequest.(Lcom/weltavia/cymenex/bleapi/bleproxi/BleNtfPing;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((pPingRequestData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pPingRequestData).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// As in SegmentedWriteNvMem, the finally runs before the bool reaches the caller,
				// which keeps pPingRequestData alive through the call.
				return __rm;
			} finally {
				global::System.GC.KeepAlive (pPingRequestData);
			}
		}

		/// <summary>
		/// Cache for the parameterless debug chunk callback.
		/// </summary>
		static Delegate cb_sendTlDebugChunkData;
#pragma warning disable 0169
		static Delegate GetSendTlDebugChunkDataHandler ()
		{
			if (cb_sendTlDebugChunkData == null)
				cb_sendTlDebugChunkData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendTlDebugChunkData);
			return cb_sendTlDebugChunkData;
		}

		/// <summary>
		/// No arguments besides the JNI pointers.
		/// </summary>
		static void n_SendTlDebugChunkData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendTlDebugChunkData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='sendTlDebugChunkData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendTlDebugChunkData", "()V", "GetSendTlDebugChunkDataHandler")]
		public virtual unsafe void SendTlDebugChunkData ()
		{
			const string __id = "sendTlDebugChunkData.()V";
			// Null argument buffer for ()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the callback that takes an int and an int[] table.
		/// </summary>
		static Delegate cb_setDuschArmPosToLengthAllocTable_IarrayI;
#pragma warning disable 0169
		static Delegate GetSetDuschArmPosToLengthAllocTable_IarrayIHandler ()
		{
			if (cb_setDuschArmPosToLengthAllocTable_IarrayI == null)
				cb_setDuschArmPosToLengthAllocTable_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetDuschArmPosToLengthAllocTable_IarrayI);
			return cb_setDuschArmPosToLengthAllocTable_IarrayI;
		}

		/// <summary>
		/// table arrives as a Java int[] and is copied into a managed int[] for the override.
		/// </summary>
		static void n_SetDuschArmPosToLengthAllocTable_IarrayI (IntPtr jnienv, IntPtr native__this, int nodeId, IntPtr native_table)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed copy is what the override sees. Writing to it does not touch the Java
			// array until the copy-back below.
			int[] p1 = (int[]) Android.Runtime.JNIEnv.GetArray (native_table, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetDuschArmPosToLengthAllocTable (nodeId, p1);
			// Skipped when GetArray gave no array; otherwise the override's edits reach the Java
			// caller.
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_table);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='setDuschArmPosToLengthAllocTable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("setDuschArmPosToLengthAllocTable", "(I[I)V", "GetSetDuschArmPosToLengthAllocTable_IarrayIHandler")]
		public virtual unsafe void SetDuschArmPosToLengthAllocTable (int nodeId, int[] table)
		{
			// (I[I)V: node id, then the table.
			const string __id = "setDuschArmPosToLengthAllocTable.(I[I)V";

			// The table is copied into a new Java int[]; a four-entry table has all four ints
			// copied to Java and copied back again after the call.
			IntPtr native_table = Android.Runtime.JNIEnv.NewArray (table);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (native_table);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// If table is null, nothing is copied back or released.
				if (table != null) {
					Android.Runtime.JNIEnv.CopyArray (native_table, table);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_table);
				}
				global::System.GC.KeepAlive (table);
			}
		}

		/// <summary>
		/// Cache for the callback that ends in a boolean argument.
		/// </summary>
		static Delegate cb_setDuschArmPosition_IIZ;
#pragma warning disable 0169
		static Delegate GetSetDuschArmPosition_IIZHandler ()
		{
			if (cb_setDuschArmPosition_IIZ == null)
				cb_setDuschArmPosition_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_V) n_SetDuschArmPosition_IIZ);
			return cb_setDuschArmPosition_IIZ;
		}

		/// <summary>
		/// oscillating arrives as a C# bool converted from the Java boolean.
		/// </summary>
		static void n_SetDuschArmPosition_IIZ (IntPtr jnienv, IntPtr native__this, int nodeId, int position, bool oscillating)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDuschArmPosition (nodeId, position, oscillating);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='setDuschArmPosition' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setDuschArmPosition", "(IIZ)V", "GetSetDuschArmPosition_IIZHandler")]
		public virtual unsafe void SetDuschArmPosition (int nodeId, int position, bool oscillating)
		{
			// (IIZ)V: Z is the JNI code for boolean, so the third slot carries true or false.
			const string __id = "setDuschArmPosition.(IIZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (position);
			// JniArgumentValue's bool constructor stores the value as a JNI boolean.
			__args [2] = new JniArgumentValue (oscillating);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int fan power setter.
		/// </summary>
		static Delegate cb_setFanPowerForNode_II;
#pragma warning disable 0169
		static Delegate GetSetFanPowerForNode_IIHandler ()
		{
			if (cb_setFanPowerForNode_II == null)
				cb_setFanPowerForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetFanPowerForNode_II);
			return cb_setFanPowerForNode_II;
		}

		/// <summary>
		/// power is a plain int following nodeId.
		/// </summary>
		static void n_SetFanPowerForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int power)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFanPowerForNode (nodeId, power);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='setFanPowerForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setFanPowerForNode", "(II)V", "GetSetFanPowerForNode_IIHandler")]
		public virtual unsafe void SetFanPowerForNode (int nodeId, int power)
		{
			// (II)V.
			const string __id = "setFanPowerForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (power);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int uptime setter.
		/// </summary>
		static Delegate cb_setMaxUptimeMsForNode_II;
#pragma warning disable 0169
		static Delegate GetSetMaxUptimeMsForNode_IIHandler ()
		{
			if (cb_setMaxUptimeMsForNode_II == null)
				cb_setMaxUptimeMsForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMaxUptimeMsForNode_II);
			return cb_setMaxUptimeMsForNode_II;
		}

		/// <summary>
		/// milliseconds is a 32-bit int, so the largest value it can carry is 2147483647, about
		/// 24.8 days when counted in milliseconds.
		/// </summary>
		static void n_SetMaxUptimeMsForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int milliseconds)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxUptimeMsForNode (nodeId, milliseconds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='setMaxUptimeMsForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setMaxUptimeMsForNode", "(II)V", "GetSetMaxUptimeMsForNode_IIHandler")]
		public virtual unsafe void SetMaxUptimeMsForNode (int nodeId, int milliseconds)
		{
			// (II)V: nodeId, then milliseconds.
			const string __id = "setMaxUptimeMsForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (milliseconds);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-int clock setter.
		/// </summary>
		static Delegate cb_setRealtimeClockForNode_II;
#pragma warning disable 0169
		static Delegate GetSetRealtimeClockForNode_IIHandler ()
		{
			if (cb_setRealtimeClockForNode_II == null)
				cb_setRealtimeClockForNode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetRealtimeClockForNode_II);
			return cb_setRealtimeClockForNode_II;
		}

		/// <summary>
		/// nRtc is a 32-bit int passed as is.
		/// </summary>
		static void n_SetRealtimeClockForNode_II (IntPtr jnienv, IntPtr native__this, int nodeId, int nRtc)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRealtimeClockForNode (nodeId, nRtc);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='setRealtimeClockForNode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setRealtimeClockForNode", "(II)V", "GetSetRealtimeClockForNode_IIHandler")]
		public virtual unsafe void SetRealtimeClockForNode (int nodeId, int nRtc)
		{
			// (II)V: node id and nRtc. Nothing here converts times; the caller supplies the raw
			// int.
			const string __id = "setRealtimeClockForNode.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nodeId);
			__args [1] = new JniArgumentValue (nRtc);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the single-int bootloader switch.
		/// </summary>
		static Delegate cb_switchToBootloaderModeNode_I;
#pragma warning disable 0169
		static Delegate GetSwitchToBootloaderModeNode_IHandler ()
		{
			if (cb_switchToBootloaderModeNode_I == null)
				cb_switchToBootloaderModeNode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SwitchToBootloaderModeNode_I);
			return cb_switchToBootloaderModeNode_I;
		}

		/// <summary>
		/// Single-int entry.
		/// </summary>
		static void n_SwitchToBootloaderModeNode_I (IntPtr jnienv, IntPtr native__this, int nodeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchToBootloaderModeNode (nodeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='switchToBootloaderModeNode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("switchToBootloaderModeNode", "(I)V", "GetSwitchToBootloaderModeNode_IHandler")]
		public virtual unsafe void SwitchToBootloaderModeNode (int nodeId)
		{
			// The Java name ends in ModeNode without For, and the string must match it exactly.
			const string __id = "switchToBootloaderModeNode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nodeId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the unregister callback, which mirrors registerCallbacks.
		/// </summary>
		static Delegate cb_unregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_;
#pragma warning disable 0169
		static Delegate GetUnregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_Handler ()
		{
			if (cb_unregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_ == null)
				cb_unregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_);
			return cb_unregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_;
		}

		/// <summary>
		/// Mirror of the RegisterCallbacks entry point: the Java delegate reference is wrapped as
		/// IAcProxiDelegate before the override runs.
		/// </summary>
		static void n_UnregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acProxiDelegate)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership of native_acProxiDelegate.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate> (native_acProxiDelegate, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterCallbacks (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='unregisterCallbacks' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.bleproxi.AcProxiDelegate']]"
		[global::Android.Runtime.Register ("unregisterCallbacks", "(Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate;)V", "GetUnregisterCallbacks_Lcom_weltavia_cymenex_bleapi_bleproxi_AcProxiDelegate_Handler")]
		public virtual unsafe void UnregisterCallbacks (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegate acProxiDelegate)
		{
			// Same descriptor shape as registerCallbacks, told apart only by the Java name.
			const string __id = "unregisterCallbacks.(Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as in RegisterCallbacks: a non-null argument must derive from
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((acProxiDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) acProxiDelegate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (acProxiDelegate);
			}
		}

		/// <summary>
		/// Cache for the callback that takes a byte[] and two bytes.
		/// </summary>
		static Delegate cb_uploadFirmware_arrayBBB;
#pragma warning disable 0169
		static Delegate GetUploadFirmware_arrayBBBHandler ()
		{
			if (cb_uploadFirmware_arrayBBB == null)
				cb_uploadFirmware_arrayBBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBB_V) n_UploadFirmware_arrayBBB);
			return cb_uploadFirmware_arrayBBB;
		}

		/// <summary>
		/// nodeAddress and typeId arrive as sbyte; the constant NvmemNodeAddress, 68, fits this
		/// range.
		/// </summary>
		static void n_UploadFirmware_arrayBBB (IntPtr jnienv, IntPtr native__this, IntPtr native_data, sbyte nodeAddress, sbyte typeId)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is copied into a managed byte[] before the override runs.
			byte[] p0 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UploadFirmware (p0, nodeAddress, typeId);
			// Writes any changes made by the override back into the Java array.
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='uploadFirmware' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[global::Android.Runtime.Register ("uploadFirmware", "([BBB)V", "GetUploadFirmware_arrayBBBHandler")]
		public virtual unsafe void UploadFirmware (byte[] data, sbyte nodeAddress, sbyte typeId)
		{
			// ([BBB)V: a byte array, a byte, a byte, and a void result.
			const string __id = "uploadFirmware.([BBB)V";

			// The whole data array is copied into a new Java byte[]. For a large array this
			// doubles the memory in use for the length of the call, and the copy back afterwards
			// costs as much again.
			IntPtr native_data = Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (nodeAddress);
				__args [2] = new JniArgumentValue (typeId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy back overwrites data with the Java array's contents even if Java did
				// not change them.
				if (data != null) {
					Android.Runtime.JNIEnv.CopyArray (native_data, data);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cache for the callback that takes two ints and a byte[].
		/// </summary>
		static Delegate cb_writeEpromDataToNode_IIarrayB;
#pragma warning disable 0169
		static Delegate GetWriteEpromDataToNode_IIarrayBHandler ()
		{
			if (cb_writeEpromDataToNode_IIarrayB == null)
				cb_writeEpromDataToNode_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_WriteEpromDataToNode_IIarrayB);
			return cb_writeEpromDataToNode_IIarrayB;
		}

		/// <summary>
		/// data is the third argument here, after nodeId and memAddress.
		/// </summary>
		static void n_WriteEpromDataToNode_IIarrayB (IntPtr jnienv, IntPtr native__this, int nodeId, int memAddress, IntPtr native_data)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEpromDataToNode (nodeId, memAddress, p2);
			if (p2 != null)
				Android.Runtime.JNIEnv.CopyArray (p2, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='writeEpromDataToNode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeEpromDataToNode", "(II[B)V", "GetWriteEpromDataToNode_IIarrayBHandler")]
		public virtual unsafe void WriteEpromDataToNode (int nodeId, int memAddress, byte[] data)
		{
			// (II[B)V: two ints, then a byte array. The array's own length is the only length Java
			// receives.
			const string __id = "writeEpromDataToNode.(II[B)V";

			// data is copied into a new Java byte[] before the call.
			IntPtr native_data = Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (nodeId);
				__args [1] = new JniArgumentValue (memAddress);
				__args [2] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// A null data skips the copy-back and the release.
				if (data != null) {
					Android.Runtime.JNIEnv.CopyArray (native_data, data);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cache for the memory write callback, which has the same shape as the EPROM write.
		/// </summary>
		static Delegate cb_writeNvMem_IIarrayB;
#pragma warning disable 0169
		static Delegate GetWriteNvMem_IIarrayBHandler ()
		{
			if (cb_writeNvMem_IIarrayB == null)
				cb_writeNvMem_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_WriteNvMem_IIarrayB);
			return cb_writeNvMem_IIarrayB;
		}

		/// <summary>
		/// Unlike WriteEpromDataToNode, the two ints are dstAddress and len, with no node id.
		/// </summary>
		static void n_WriteNvMem_IIarrayB (IntPtr jnienv, IntPtr native__this, int dstAddress, int len, IntPtr native_pData)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_pData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteNvMem (dstAddress, len, p2);
			if (p2 != null)
				Android.Runtime.JNIEnv.CopyArray (p2, native_pData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='AcProxi']/method[@name='writeNvMem' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeNvMem", "(II[B)V", "GetWriteNvMem_IIarrayBHandler")]
		public virtual unsafe void WriteNvMem (int dstAddress, int len, byte[] pData)
		{
			// (II[B)V, the same shape as WriteEpromDataToNode. len goes separately into slot 1 and
			// is not compared with pData.Length here.
			const string __id = "writeNvMem.(II[B)V";

			// pData is copied into a new Java byte[] for the call.
			IntPtr native_pData = Android.Runtime.JNIEnv.NewArray (pData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (dstAddress);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_pData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, pData is refreshed from the Java array, and then the local
				// reference is released.
				if (pData != null) {
					Android.Runtime.JNIEnv.CopyArray (native_pData, pData);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_pData);
				}
				global::System.GC.KeepAlive (pData);
			}
		}
	}
}
