/*
 * Wraps a Java Bluetooth LE class so managed code can call it, and lets managed subclasses
 * override its methods. Each public method packs its arguments into JNI values and calls the Java
 * method with the same signature through the static member table `_members`. Each static n_ method
 * is the reverse path: a Java call enters there and is sent on to the virtual managed method.
 * `InterfaceConsts` copies the Java integer codes for write types and for the results of close,
 * service discovery, init and scan. The events at the end are built on the listener methods: each
 * listener kind gets one lazily created implementor, which is registered on the first subscription
 * and unregistered once its handlers are gone.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Weltavia.Cymenex.Bleapi.Blemanager.Blenativewrapper
{
	/// <summary>
	/// `DoNotGenerateAcw=true` binds this type to the existing Java class named in the attribute,
	/// rather than producing a new Java wrapper class for it.
	/// </summary>
	[Register ("com/weltavia/cymenex/bleapi/blemanager/blenativewrapper/BleAbs", DoNotGenerateAcw=true)]
	public class BleAbs : Java.Lang.Object, IBleAbstraction
	{
		/// <summary>
		/// Each code group restarts from 0, so one number means different things in different
		/// groups. For example, 1 is still-connected for close, not-inited for discovery and scan,
		/// and service-unavailable for init. A returned int can only be read against the group of
		/// the method that returned it. Zero means success in the close, discovery, init and scan
		/// groups, but in the write-type group it means no response.
		/// </summary>
		public static class InterfaceConsts
		{
			/// <summary>
			/// Write types go into the plain int `writeType` of `WriteCharacteristic`, which passes
			/// it to Java unchanged, so nothing on the managed side limits it to 0 or 1.
			/// </summary>
			[Register ("ABSBLE_WRITE_TYPE_NO_RESPONSE")]
			public const int AbsbleWriteTypeNoResponse = 0;

			[Register ("ABSBLE_WRITE_TYPE_RESPONSE")]
			public const int AbsbleWriteTypeResponse = 1;

			/// <summary>
			/// Close codes run from 0 to 2 and are declared out of numeric order; only the values
			/// matter to callers.
			/// </summary>
			[Register ("BLE_CLOSE_ALREADY_CLOSED")]
			public const int BleCloseAlreadyClosed = 2;

			[Register ("BLE_CLOSE_OK")]
			public const int BleCloseOk = 0;

			[Register ("BLE_CLOSE_STILL_CONNECTED")]
			public const int BleCloseStillConnected = 1;

			/// <summary>
			/// Discovery codes run from 0 to 3 and are what the Java method behind
			/// `DiscoverServices` returns.
			/// </summary>
			[Register ("BLE_DISCOVER_SERVICES_ERROR")]
			public const int BleDiscoverServicesError = 3;

			[Register ("BLE_DISCOVER_SERVICES_NOT_CONNECTED")]
			public const int BleDiscoverServicesNotConnected = 2;

			[Register ("BLE_DISCOVER_SERVICES_NOT_INITED")]
			public const int BleDiscoverServicesNotInited = 1;

			[Register ("BLE_DISCOVER_SERVICES_OK")]
			public const int BleDiscoverServicesOk = 0;

			/// <summary>
			/// Init codes run from 0 to 3 and are what the Java method behind `Init` returns.
			/// </summary>
			[Register ("BLE_INIT_RESULT_ADAPTER_DISABLED")]
			public const int BleInitResultAdapterDisabled = 3;

			[Register ("BLE_INIT_RESULT_ADAPTER_UNAVAILABLE")]
			public const int BleInitResultAdapterUnavailable = 2;

			[Register ("BLE_INIT_RESULT_SERVICE_UNAVAILABLE")]
			public const int BleInitResultServiceUnavailable = 1;

			[Register ("BLE_INIT_RESULT_SUCCESS")]
			public const int BleInitResultSuccess = 0;

			/// <summary>
			/// Scan codes cover 0 to 5 with no gaps, though 4 and 5 are declared first; compare
			/// returned ints with these constants rather than with literals.
			/// </summary>
			[Register ("BLE_SCAN_ALREADY_ACTIVE")]
			public const int BleScanAlreadyActive = 5;

			[Register ("BLE_SCAN_NOT_AVAILABLE")]
			public const int BleScanNotAvailable = 4;

			[Register ("BLE_SCAN_NOT_INITED")]
			public const int BleScanNotInited = 1;

			[Register ("BLE_SCAN_OK")]
			public const int BleScanOk = 0;

			[Register ("BLE_SCAN_REQ_ERROR")]
			public const int BleScanReqError = 3;

			[Register ("BLE_SCAN_WRONG_UUID")]
			public const int BleScanWrongUuid = 2;
		}

		/// <summary>
		/// There is one member table for the whole class, built from the Java class name and this
		/// managed type. Every call below looks up its Java method by an `__id` string of the form
		/// "name.signature", and the table caches those lookups so later calls skip the JNI search.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/blemanager/blenativewrapper/BleAbs", typeof (BleAbs));

		/// <summary>
		/// Exposes the raw JNI class handle from the shared table, for other code in this assembly
		/// that needs the Java class object.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The two attributes hide this plumbing from debugger views and editor completion; it
		/// stays public because the `Java.Lang.Object` base needs it.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` come from the shared table, not from the instance's
		/// runtime type, so an instance of a managed subclass still reports this Java class and
		/// this managed type as the binding boundary.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists.
		/// `transfer` says whether the wrapper takes over the given reference, and no Java
		/// constructor runs.
		/// </summary>
		protected BleAbs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its constructor that takes an Android `Service`. The
		/// base call starts the wrapper with no handle, so the steps below can fill it in.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Service;)V", "")]
		public unsafe BleAbs (Android.App.Service service) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/app/Service;)V";

			// A non-zero handle here means the Java object already exists, for instance when Java
			// created it and the runtime is now making its managed peer. Creating a second Java
			// instance in that case would leave this wrapper tied to the wrong object, so the
			// constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// try/finally makes sure the `service` wrapper stays reachable even if creation
			// throws.
			try {
				// The argument array lives on the stack and is valid only inside this method,
				// which is enough because JNI reads it during the calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null service becomes a null Java reference and is not rejected here; whether
				// Java accepts it is up to the Java constructor.
				__args [0] = new JniArgumentValue (service == null ? IntPtr.Zero : service.Handle);
				// `GetType()` is passed rather than `typeof(BleAbs)`, so a managed subclass is
				// created as its own Java class. The result is a local JNI reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// `TransferLocalRef` hands the local reference to the wrapper, so it is not
				// leaked. The handle is set before `FinishCreateInstance` so the wrapper is bound
				// to its Java object before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed service wrapper alive until all JNI calls above are done, so
				// its handle cannot be released while Java is still reading it.
				GC.KeepAlive (service);
			}
		}

		/// <summary>
		/// Caches the callback delegate: it is created on the first request and returned on every
		/// later one.
		/// </summary>
		static Delegate cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;

		/// <summary>
		/// The third argument of the `Register` attribute below names this method. When a managed
		/// subclass is registered with Java, the runtime calls it to get the native callback that
		/// Java's calls to this method are routed to.
		/// </summary>
		static Delegate GetAddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler ()
		{
			if (cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ == null)
				cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_);
			return cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed peer for the Java `this` and the
		/// listener with `DoNotTransfer`, so the caller keeps its references, then calls the
		/// virtual method so any managed override runs.
		/// </summary>
		static void n_AddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IBleAbstractionConnectedDeviceEventsListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddConnectedDeviceEventsListener (listener);
		}

		[Register ("addConnectedDeviceEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V", "GetAddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler")]
		public virtual unsafe void AddConnectedDeviceEventsListener (IBleAbstractionConnectedDeviceEventsListener listener)
		{
			const string __id = "addConnectedDeviceEventsListener.(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// `InvokeVirtualVoidMethod` dispatches virtually for a plain instance of this
				// class. When the instance is a managed subclass, it calls the Java implementation
				// non-virtually, so a base call from an override does not come back to itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper, and with it the handle passed to Java, alive until
				// the call has returned.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Same caching as the connected-device listener delegate, but for the scan listener
		/// registration.
		/// </summary>
		static Delegate cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;

		static Delegate GetAddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler ()
		{
			if (cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ == null)
				cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_);
			return cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		}

		/// <summary>
		/// Routes Java's call to register a scan listener to the managed virtual method, resolving
		/// both objects without taking their references.
		/// </summary>
		static void n_AddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IBleAbstractionScanEventsListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddScanEventsListener (listener);
		}

		[Register ("addScanEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V", "GetAddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler")]
		public virtual unsafe void AddScanEventsListener (IBleAbstractionScanEventsListener listener)
		{
			const string __id = "addScanEventsListener.(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_close;

		/// <summary>
		/// Supplies the cached delegate that lets Java's close call reach `n_Close`.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Returns the managed override's int straight to Java, so an override should use the close
		/// codes in `InterfaceConsts`.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Close ();
		}

		[Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			const string __id = "close.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_connect_Ljava_lang_String_;

		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		/// <summary>
		/// `GetString` with `DoNotTransfer` copies the Java string into a managed string and leaves
		/// the Java reference to the caller to release.
		/// </summary>
		static bool n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			return __this.Connect (address);
		}

		[Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe bool Connect (string address)
		{
			const string __id = "connect.(Ljava/lang/String;)Z";
			// `NewString` creates a local JNI reference. The finally block deletes it even when
			// the call throws, so repeated connects do not fill the thread's local reference
			// table.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		static Delegate cb_disconnect;

		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Java's disconnect call lands here and runs the managed override; it has nothing to
		/// return.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_discoverServices;

		static Delegate GetDiscoverServicesHandler ()
		{
			if (cb_discoverServices == null)
				cb_discoverServices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DiscoverServices);
			return cb_discoverServices;
		}

		/// <summary>
		/// Java's `discoverServices` call lands here; the override's int goes back to Java
		/// unchanged.
		/// </summary>
		static int n_DiscoverServices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiscoverServices ();
		}

		[Register ("discoverServices", "()I", "GetDiscoverServicesHandler")]
		public virtual unsafe int DiscoverServices ()
		{
			const string __id = "discoverServices.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_init;

		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java's init call lands here; the override's int is returned to Java unchanged.
		/// </summary>
		static int n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Init ();
		}

		[Register ("init", "()I", "GetInitHandler")]
		public virtual unsafe int Init ()
		{
			const string __id = "init.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_optimizeConnection;

		static Delegate GetOptimizeConnectionHandler ()
		{
			if (cb_optimizeConnection == null)
				cb_optimizeConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OptimizeConnection);
			return cb_optimizeConnection;
		}

		/// <summary>
		/// Java's `optimizeConnection` call lands here and runs the managed override.
		/// </summary>
		static void n_OptimizeConnection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OptimizeConnection ();
		}

		[Register ("optimizeConnection", "()V", "GetOptimizeConnectionHandler")]
		public virtual unsafe void OptimizeConnection ()
		{
			const string __id = "optimizeConnection.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_;

		static Delegate GetReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Handler ()
		{
			if (cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ == null)
				cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_);
			return cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_;
		}

		/// <summary>
		/// Wraps the Java characteristic in its managed peer without taking its reference, then
		/// calls the virtual read method.
		/// </summary>
		static void n_ReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var characteristic = Java.Lang.Object.GetObject<BleAbstractionCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.ReadCharacteristic (characteristic);
		}

		[Register ("readCharacteristic", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;)V", "GetReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Handler")]
		public virtual unsafe void ReadCharacteristic (BleAbstractionCharacteristic characteristic)
		{
			const string __id = "readCharacteristic.(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : characteristic.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (characteristic);
			}
		}

		static Delegate cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;

		static Delegate GetRemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler ()
		{
			if (cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ == null)
				cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_);
			return cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		}

		/// <summary>
		/// Mirrors the add callback: it resolves both peers and calls the managed removal method.
		/// </summary>
		static void n_RemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IBleAbstractionConnectedDeviceEventsListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConnectedDeviceEventsListener (listener);
		}

		[Register ("removeConnectedDeviceEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V", "GetRemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler")]
		public virtual unsafe void RemoveConnectedDeviceEventsListener (IBleAbstractionConnectedDeviceEventsListener listener)
		{
			const string __id = "removeConnectedDeviceEventsListener.(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;

		static Delegate GetRemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler ()
		{
			if (cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ == null)
				cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_);
			return cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		}

		/// <summary>
		/// Mirrors the scan add callback, routing Java's removal call to the managed method.
		/// </summary>
		static void n_RemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IBleAbstractionScanEventsListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveScanEventsListener (listener);
		}

		[Register ("removeScanEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V", "GetRemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler")]
		public virtual unsafe void RemoveScanEventsListener (IBleAbstractionScanEventsListener listener)
		{
			const string __id = "removeScanEventsListener.(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z;

		static Delegate GetSetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ZHandler ()
		{
			if (cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z == null)
				cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_SetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z);
			return cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and the override's bool result goes straight
		/// back to Java.
		/// </summary>
		static bool n_SetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, bool enabled)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var characteristic = Java.Lang.Object.GetObject<BleAbstractionCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharacteristicNotification (characteristic, enabled);
		}

		[Register ("setCharacteristicNotification", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;Z)Z", "GetSetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ZHandler")]
		public virtual unsafe bool SetCharacteristicNotification (BleAbstractionCharacteristic characteristic, bool enabled)
		{
			const string __id = "setCharacteristicNotification.(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : characteristic.Handle);
				__args [1] = new JniArgumentValue (enabled);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (characteristic);
			}
		}

		static Delegate cb_startScan_Ljava_lang_String_J;

		static Delegate GetStartScan_Ljava_lang_String_JHandler ()
		{
			if (cb_startScan_Ljava_lang_String_J == null)
				cb_startScan_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_StartScan_Ljava_lang_String_J);
			return cb_startScan_Ljava_lang_String_J;
		}

		/// <summary>
		/// Copies the Java UUID string into a managed string and passes it with the duration to the
		/// two-argument overload.
		/// </summary>
		static int n_StartScan_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceUuidString, long scanDurationMs)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var serviceUuidString = JNIEnv.GetString (native_serviceUuidString, JniHandleOwnership.DoNotTransfer);
			return __this.StartScan (serviceUuidString, scanDurationMs);
		}

		[Register ("startScan", "(Ljava/lang/String;J)I", "GetStartScan_Ljava_lang_String_JHandler")]
		public virtual unsafe int StartScan (string serviceUuidString, long scanDurationMs)
		{
			const string __id = "startScan.(Ljava/lang/String;J)I";
			// The local reference for the UUID string is always released in the finally block
			// below, whatever the call's outcome.
			IntPtr native_serviceUuidString = JNIEnv.NewString (serviceUuidString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serviceUuidString);
				__args [1] = new JniArgumentValue (scanDurationMs);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serviceUuidString);
			}
		}

		/// <summary>
		/// Java has two `startScan` methods told apart only by their signatures, so each overload
		/// has its own `__id`, cached delegate and handler name.
		/// </summary>
		static Delegate cb_startScan_J;

		static Delegate GetStartScan_JHandler ()
		{
			if (cb_startScan_J == null)
				cb_startScan_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_StartScan_J);
			return cb_startScan_J;
		}

		/// <summary>
		/// Java's one-argument `startScan` lands here and is routed to the matching managed
		/// overload.
		/// </summary>
		static int n_StartScan_J (IntPtr jnienv, IntPtr native__this, long scanDurationMs)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartScan (scanDurationMs);
		}

		[Register ("startScan", "(J)I", "GetStartScan_JHandler")]
		public virtual unsafe int StartScan (long scanDurationMs)
		{
			const string __id = "startScan.(J)I";
			// Only a primitive long is passed and no local reference is made, so no try/finally is
			// needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scanDurationMs);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate cb_stopScan;

		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Java's `stopScan` call lands here; the override's int is returned to Java.
		/// </summary>
		static int n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopScan ();
		}

		[Register ("stopScan", "()I", "GetStopScanHandler")]
		public virtual unsafe int StopScan ()
		{
			const string __id = "stopScan.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI;

		static Delegate GetWriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBIHandler ()
		{
			if (cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI == null)
				cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_WriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI);
			return cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI;
		}

		/// <summary>
		/// `GetArray` copies the Java byte array into a new managed array. After the override runs,
		/// that array is copied back into the Java array, so changes made by the override are seen
		/// by the Java caller. A null Java array gives a null managed array, and nothing is copied
		/// back.
		/// </summary>
		static void n_WriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_value, int writeType)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var characteristic = Java.Lang.Object.GetObject<BleAbstractionCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			var value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCharacteristic (characteristic, value, writeType);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		[Register ("writeCharacteristic", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;[BI)V", "GetWriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBIHandler")]
		public virtual unsafe void WriteCharacteristic (BleAbstractionCharacteristic characteristic, byte[] value, int writeType)
		{
			const string __id = "writeCharacteristic.(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;[BI)V";
			// `NewArray` copies the managed bytes into a new Java byte array, so Java works on a
			// copy, not on the caller's array.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : characteristic.Handle);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (writeType);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After Java returns, the Java array is copied back into `value`. For example, if
				// the caller passes {1, 2, 3} and Java sets index 0 to 9, the caller's array holds
				// {9, 2, 3} afterwards. When `value` is null, no copy or reference deletion is
				// done.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Both wrappers are kept alive until after the JNI call and the copy-back, so
				// their handles stay valid the whole time.
				GC.KeepAlive (characteristic);
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB;

		static Delegate GetWriteDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayBHandler ()
		{
			if (cb_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB == null)
				cb_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB);
			return cb_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB;
		}

		/// <summary>
		/// Same copy-in, call and copy-back steps as the characteristic write callback, but with a
		/// descriptor and no write type.
		/// </summary>
		static void n_WriteDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<BleAbs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var descriptor = Java.Lang.Object.GetObject<BleAbstractionDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			var value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteDescriptor (descriptor, value);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		[Register ("writeDescriptor", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionDescriptor;[B)V", "GetWriteDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayBHandler")]
		public virtual unsafe void WriteDescriptor (BleAbstractionDescriptor descriptor, byte[] value)
		{
			const string __id = "writeDescriptor.(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionDescriptor;[B)V";
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (descriptor == null ? IntPtr.Zero : descriptor.Handle);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (descriptor);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// All eight connected-device events below share this one weak reference. It holds the
		/// single implementor object that is registered as the Java listener.
		/// </summary>
		WeakReference weak_implementor_AddConnectedDeviceEventsListener;

		/// <summary>
		/// `EventHelper` calls this factory only when the weak reference has no live implementor,
		/// so one implementor serves every subscription until it is dropped.
		/// </summary>
		IBleAbstractionConnectedDeviceEventsListenerImplementor __CreateIBleAbstractionConnectedDeviceEventsListenerImplementor ()
		{
			return new IBleAbstractionConnectedDeviceEventsListenerImplementor (this);
		}

		/// <summary>
		/// Adding a handler reuses the live implementor, or creates one and registers it through
		/// `AddConnectedDeviceEventsListener`, then attaches the handler. Subscribing to several of
		/// these events therefore registers only one Java listener.
		/// </summary>
		public event EventHandler<CharacteristicChangeEventArgs> CharacteristicChange {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnCharacteristicChangeHandler += value);
			}
			// Removing detaches the handler. Once the implementor's `__IsEmpty` check reports no
			// handlers left, it is unregistered through `RemoveConnectedDeviceEventsListener`.
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnCharacteristicChangeHandler -= value);
			}
		}

		/// <summary>
		/// Shares the connected-device implementor; only the handler slot differs from
		/// `CharacteristicChange`.
		/// </summary>
		public event EventHandler<CharacteristicReadEventArgs> CharacteristicRead {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnCharacteristicReadHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnCharacteristicReadHandler -= value);
			}
		}

		/// <summary>
		/// The write event attaches to the same implementor, so its subscribers also keep the one
		/// Java listener registered.
		/// </summary>
		public event EventHandler<CharacteristicWriteEventArgs> CharacteristicWrite {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnCharacteristicWriteHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnCharacteristicWriteHandler -= value);
			}
		}

		/// <summary>
		/// Connection state handlers go into their own slot on the shared implementor; removing the
		/// last handler of any of the eight events only unregisters when all slots are empty.
		/// </summary>
		public event EventHandler<ConnectionStateEventEventArgs> ConnectionStateEvent {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnConnectionStateEventHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnConnectionStateEventHandler -= value);
			}
		}

		/// <summary>
		/// Indication handlers follow the same shared add and remove path.
		/// </summary>
		public event EventHandler<IndicationEnabledEventArgs> IndicationEnabled {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnIndicationEnabledHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnIndicationEnabledHandler -= value);
			}
		}

		/// <summary>
		/// Notification-disabled handlers follow the same shared add and remove path.
		/// </summary>
		public event EventHandler<NotificationDisabledEventArgs> NotificationDisabled {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnNotificationDisabledHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnNotificationDisabledHandler -= value);
			}
		}

		/// <summary>
		/// Notification-enabled handlers are kept in a separate slot from the disabled ones, though
		/// both use the same implementor.
		/// </summary>
		public event EventHandler<NotificationEnabledEventArgs> NotificationEnabled {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnNotificationEnabledHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnNotificationEnabledHandler -= value);
			}
		}

		/// <summary>
		/// The last connected-device event uses the same shared implementor as the other seven.
		/// </summary>
		public event EventHandler<ServicesDiscoveredEventArgs> ServicesDiscovered {
			add {
				EventHelper.AddEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						__CreateIBleAbstractionConnectedDeviceEventsListenerImplementor,
						AddConnectedDeviceEventsListener,
						__h => __h.OnServicesDiscoveredHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionConnectedDeviceEventsListener, IBleAbstractionConnectedDeviceEventsListenerImplementor> (
						ref weak_implementor_AddConnectedDeviceEventsListener,
						IBleAbstractionConnectedDeviceEventsListenerImplementor.__IsEmpty,
						__v => RemoveConnectedDeviceEventsListener (__v),
						__h => __h.OnServicesDiscoveredHandler -= value);
			}
		}

		/// <summary>
		/// The three scan events share this weak reference, separately from the connected-device
		/// one, so the two listener kinds are registered and unregistered independently.
		/// </summary>
		WeakReference weak_implementor_AddScanEventsListener;

		/// <summary>
		/// Factory for the scan implementor, called only when no live one is held.
		/// </summary>
		IBleAbstractionScanEventsListenerImplementor __CreateIBleAbstractionScanEventsListenerImplementor ()
		{
			return new IBleAbstractionScanEventsListenerImplementor (this);
		}

		/// <summary>
		/// `AutoScanStop` uses a plain `EventHandler` with no payload. Its first subscription
		/// registers the scan implementor through `AddScanEventsListener`.
		/// </summary>
		public event EventHandler AutoScanStop {
			add {
				EventHelper.AddEventHandler<IBleAbstractionScanEventsListener, IBleAbstractionScanEventsListenerImplementor> (
						ref weak_implementor_AddScanEventsListener,
						__CreateIBleAbstractionScanEventsListenerImplementor,
						AddScanEventsListener,
						__h => __h.OnAutoScanStopHandler += value);
			}
			// Unregisters the scan implementor through `RemoveScanEventsListener` only after its
			// `__IsEmpty` check reports that all three scan slots are empty.
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionScanEventsListener, IBleAbstractionScanEventsListenerImplementor> (
						ref weak_implementor_AddScanEventsListener,
						IBleAbstractionScanEventsListenerImplementor.__IsEmpty,
						__v => RemoveScanEventsListener (__v),
						__h => __h.OnAutoScanStopHandler -= value);
			}
		}

		/// <summary>
		/// `DeviceScan` is the only scan event with its own argument type; it shares the scan
		/// implementor.
		/// </summary>
		public event EventHandler<DeviceScanEventArgs> DeviceScan {
			add {
				EventHelper.AddEventHandler<IBleAbstractionScanEventsListener, IBleAbstractionScanEventsListenerImplementor> (
						ref weak_implementor_AddScanEventsListener,
						__CreateIBleAbstractionScanEventsListenerImplementor,
						AddScanEventsListener,
						__h => __h.OnDeviceScanHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionScanEventsListener, IBleAbstractionScanEventsListenerImplementor> (
						ref weak_implementor_AddScanEventsListener,
						IBleAbstractionScanEventsListenerImplementor.__IsEmpty,
						__v => RemoveScanEventsListener (__v),
						__h => __h.OnDeviceScanHandler -= value);
			}
		}

		/// <summary>
		/// `DeviceScanFail` carries no payload, like `AutoScanStop`, and follows the same shared
		/// add and remove path.
		/// </summary>
		public event EventHandler DeviceScanFail {
			add {
				EventHelper.AddEventHandler<IBleAbstractionScanEventsListener, IBleAbstractionScanEventsListenerImplementor> (
						ref weak_implementor_AddScanEventsListener,
						__CreateIBleAbstractionScanEventsListenerImplementor,
						AddScanEventsListener,
						__h => __h.OnDeviceScanFailHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IBleAbstractionScanEventsListener, IBleAbstractionScanEventsListenerImplementor> (
						ref weak_implementor_AddScanEventsListener,
						IBleAbstractionScanEventsListenerImplementor.__IsEmpty,
						__v => RemoveScanEventsListener (__v),
						__h => __h.OnDeviceScanFailHandler -= value);
			}
		}
	}
}
