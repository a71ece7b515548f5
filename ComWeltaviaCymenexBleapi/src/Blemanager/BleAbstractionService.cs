/*
 * Managed wrapper for a Java BleAbstractionService object, which is built from a UUID string and
 * holds a list of characteristics. Each member forwards to the Java method with the matching JNI
 * signature through the shared static _members table. The constructor creates the Java peer, the
 * Characteristics and UUIDString getters convert returned Java references into managed values, and
 * AddCharacteristic passes the characteristic's handle across. For every virtual member there is
 * also a lazily cached delegate and a static n_ callback, named in the member's Register
 * attribute, through which Java reaches a managed subclass's override. _members is a static
 * readonly field, so it is initialised before first use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionService']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/BleAbstractionService", DoNotGenerateAcw=true)]
	public class BleAbstractionService : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle, resolved through _members, to code inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field is used in XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returned to the Java.Lang.Object base so that its invocation helpers resolve method
			// IDs against this class rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field is used in XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the binding runtime which Java class and
			// managed type this wrapper was generated for. When the runtime type is a managed
			// subclass, virtual calls through _members are issued non-virtually against this
			// class, so an override that calls base reaches the Java method instead of recursing
			// through its own callback.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field is used in XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; it is compared with the runtime type to
			// detect a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer states whether the wrapper
		/// takes over the JNI reference, and so must release it, or only borrows it.
		/// </summary>
		protected BleAbstractionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionService']/constructor[@name='BleAbstractionService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BleAbstractionService (string uuidString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first, as with a
			// Java-constructed instance of a managed subclass. Returning here prevents a second
			// Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Local JNI reference to a Java copy of uuidString. It must be deleted after the
			// constructor call, which the finally block does.
			IntPtr native_uuidString = JNIEnv.NewString (uuidString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuidString);
				// Allocates the Java object. Passing GetType() lets the call construct the
				// generated Java subclass when this is a managed subclass rather than the bound
				// class itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this wrapper. TransferLocalRef means the wrapper
				// takes ownership of the local reference, so it must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments, so __args must
				// remain valid up to this call.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the string's local reference is released
				// whether or not creation succeeds.
				JNIEnv.DeleteLocalRef (native_uuidString);
			}
		}

		/// <summary>
		/// Cached delegate handed to the runtime when it registers the Java getCharacteristics
		/// callback. It is created on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_getCharacteristics;
#pragma warning disable 0169
		static Delegate GetGetCharacteristicsHandler ()
		{
			if (cb_getCharacteristics == null)
				cb_getCharacteristics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharacteristics);
			return cb_getCharacteristics;
		}

		/// <summary>
		/// Entry point Java calls for getCharacteristics. It finds the existing managed peer
		/// without taking ownership of native__this, reads the possibly overridden Characteristics
		/// property, and returns the list to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetCharacteristics (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<BleAbstractionCharacteristic>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Characteristics);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionService']/method[@name='getCharacteristics' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic> Characteristics {
			// The third argument names the handler method above, which the runtime calls to obtain
			// the callback delegate for this getter.
			[Register ("getCharacteristics", "()Ljava/util/List;", "GetGetCharacteristicsHandler")]
			get {
				const string __id = "getCharacteristics.()Ljava/util/List;";
				
				// Calls the Java getter with no arguments. For a managed subclass the threshold
				// check makes this call non-virtual, so an override that calls base does not loop
				// back into n_GetCharacteristics.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned list's local reference to the resulting
				// wrapper, so it is not deleted separately here.
				return JavaList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUUIDString;
#pragma warning disable 0169
		static Delegate GetGetUUIDStringHandler ()
		{
			if (cb_getUUIDString == null)
				cb_getUUIDString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUUIDString);
			return cb_getUUIDString;
		}

		/// <summary>
		/// Java-side callback for getUUIDString. It reads the managed UUIDString and converts it to
		/// a new Java string, which is returned as a local reference.
		/// </summary>
		static IntPtr n_GetUUIDString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UUIDString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionService']/method[@name='getUUIDString' and count(parameter)=0]"
		public virtual unsafe string UUIDString {
			[Register ("getUUIDString", "()Ljava/lang/String;", "GetGetUUIDStringHandler")]
			get {
				const string __id = "getUUIDString.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases its local
				// reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that the Register attribute on AddCharacteristic
		/// directs the runtime to.
		/// </summary>
		static Delegate GetAddCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Handler ()
		{
			if (cb_addCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ == null)
				cb_addCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_);
			return cb_addCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_;
		}

		/// <summary>
		/// Java-side callback for addCharacteristic. It looks up the managed wrappers for both the
		/// service and the characteristic without taking ownership of either reference, because
		/// both belong to the Java caller. It then calls the possibly overridden AddCharacteristic.
		/// </summary>
		static void n_AddCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic characteristic = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.AddCharacteristic (characteristic);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionService']/method[@name='addCharacteristic' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.BleAbstractionCharacteristic']]"
		[Register ("addCharacteristic", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;)V", "GetAddCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Handler")]
		public virtual unsafe void AddCharacteristic (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic characteristic)
		{
			// Key into the method cache of _members: the Java method name, a dot, then the JNI
			// signature. It must match the Java declaration exactly or the method lookup fails.
			const string __id = "addCharacteristic.(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null characteristic is sent as a null Java reference instead of being rejected
				// here.
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so garbage
				// collection cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Shared per-class lookup table that binds the Java class name to this managed type. Every
		/// constructor call, method invocation and threshold property above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/blemanager/BleAbstractionService", typeof (BleAbstractionService));
	}
}
