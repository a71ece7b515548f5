/*
 * Exposes a Java Bluetooth LE bulk-transfer class to C# as a peer object whose every public method
 * packs its arguments into JNI values and invokes the Java method of the same name and signature.
 * A static connector per method lets calls made from Java reach overrides in a managed subclass.
 * All members share one static JniPeerMembers table that resolves the Java class and caches method
 * lookups by "name.signature" strings. Strings, lists and byte arrays become JNI local references
 * before each call and are released in a finally block, and byte arrays are copied back afterwards
 * so Java-side edits reach the caller. The class also implements the connected-device events
 * listener interface, and AddListener and RemoveListener attach or detach transfer listeners on
 * the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Blebulk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferHandler']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blebulk/BleBulkTransferHandler", DoNotGenerateAcw=true)]
	public class BleBulkTransferHandler : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener {
		/// <summary>
		/// Ties the Java class name to this managed type. Every call below looks methods up through
		/// this table, so the class name here must match the Register attribute on the class or
		/// each lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/blebulk/BleBulkTransferHandler", typeof (BleBulkTransferHandler));

		/// <summary>
		/// Raw JNI class handle, for internal code that needs the Java class itself rather than an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table; all InstanceMethods calls in this class go through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell whether an instance is exactly this
		/// type or a managed subclass when it dispatches the virtual calls below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected BleBulkTransferHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferHandler']/constructor[@name='BleBulkTransferHandler' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blemanager.IBleAbstraction']]"
		[Register (".ctor", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstraction;)V", "")]
		public unsafe BleBulkTransferHandler (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction bleBase)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single constructor argument; the buffer lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle of bleBase is passed, and a null bleBase becomes a JNI null.
				// The cast requires bleBase to derive from Java.Lang.Object, otherwise it throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((bleBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleBase).Handle);
				// Passing GetType() lets a managed subclass get the Java class registered for that
				// subclass instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstraction;)V", GetType (), __args);
				// The new local reference is handed to this wrapper, which from then on owns the
				// Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, so the managed instance is already bound to its handle
				// when construction is completed on the Java side.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstraction;)V", this, __args);
			} finally {
				// Keeps bleBase reachable until the JNI call returns, because the Java side
				// received only its raw handle and the managed wrapper could otherwise be
				// collected mid-call.
				GC.KeepAlive (bleBase);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed isConnected connector. It is created once and
		/// then held in this static field, so native code never calls a delegate that has been
		/// collected.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on IsConnected; the runtime calls it when it registers
		/// native methods for a managed subclass.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Entry point from Java. Finds the managed peer for native__this without taking ownership
		/// of the reference, then reads IsConnected, which runs a managed override if one exists.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java isConnected() result as a bool on each access; nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				// The Java method takes no arguments, so no argument buffer is passed.
				return JniPeerMembers.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached connector delegate for addListener, created lazily like cb_isConnected.
		/// </summary>
		static Delegate cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the AddListener Register attribute.
		/// </summary>
		static Delegate GetAddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_Handler ()
		{
			if (cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_ == null)
				cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_);
			return cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_;
		}

		/// <summary>
		/// Maps both the target object and the listener handle to managed peers, then calls
		/// AddListener so a managed override sees the listener as a typed object.
		/// </summary>
		static void n_AddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero listener handle yields a null listener, which is passed on unchanged.
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		[Register ("addListener", "(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferHandlerListener;)V", "GetAddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_Handler")]
		public virtual unsafe void AddListener (global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListener? listener)
		{
			const string __id = "addListener.(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferHandlerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener travels as its Java handle, so it must derive from
				// Java.Lang.Object. Null becomes a JNI null.
				__args [0] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's wrapper alive until Java has taken its own reference during
				// the call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached connector delegate for onCharacteristicChange.
		/// </summary>
		static Delegate cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetOnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB == null)
				cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB);
			return cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Converts the three Java strings and the byte array into managed copies and calls the
		/// managed method. Because value is a copy, it is written back into the Java array
		/// afterwards so in-place edits by an override reach the Java caller.
		/// </summary>
		static void n_OnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid, IntPtr native_value)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btAddress = Android.Runtime.JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string? serviceUUID = Android.Runtime.JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string? characteristicUuid = Android.Runtime.JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			// A null Java array gives a null value, and in that case nothing is copied back below.
			byte[]? value = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnCharacteristicChange (btAddress, serviceUUID, characteristicUuid, value);
			if (value is not null)
				Android.Runtime.JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a characteristic change, given as device address, service UUID, characteristic
		/// UUID and new bytes, to the Java implementation.
		/// </summary>
		[Register ("onCharacteristicChange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnCharacteristicChange (string? btAddress, string? serviceUUID, string? characteristicUuid, byte[]? value)
		{
			const string __id = "onCharacteristicChange.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V";
			// Each string becomes a new JNI local reference, and a null string passes as a JNI
			// null. All three references are released in the finally block.
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			// Copies the managed bytes into a new Java byte array, so Java works on its own copy
			// of the data.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				__args [3] = new JniArgumentValue (native_value);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are deleted even when the Java call throws. Without this,
				// repeated event calls on a long-lived thread would fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
				// Only a non-null value produced a Java array. For those, changes made by Java are
				// copied back into the caller's array before the reference is freed.
				if (value is not null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array alive until the copy-back has finished.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached connector delegate for onCharacteristicRead.
		/// </summary>
		static Delegate cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetOnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler ()
		{
			if (cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI == null)
				cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLI_V) n_OnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI);
			return cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI;
		}

		/// <summary>
		/// Same conversion and copy-back as the change connector, plus the int code, which arrives
		/// as a JNI primitive and needs no conversion.
		/// </summary>
		static void n_OnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUuid, IntPtr native_characteristicUuid, IntPtr native_value, int code)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btAddress = Android.Runtime.JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string? serviceUuid = Android.Runtime.JNIEnv.GetString (native_serviceUuid, JniHandleOwnership.DoNotTransfer);
			string? characteristicUuid = Android.Runtime.JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			byte[]? value = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnCharacteristicRead (btAddress, serviceUuid, characteristicUuid, value, code);
			if (value is not null)
				Android.Runtime.JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a characteristic read result, with its bytes and an int status code, to the
		/// Java implementation.
		/// </summary>
		[Register ("onCharacteristicRead", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V", "GetOnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler")]
		public virtual unsafe void OnCharacteristicRead (string? btAddress, string? serviceUuid, string? characteristicUuid, byte[]? value, int code)
		{
			const string __id = "onCharacteristicRead.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUuid = JNIEnv.NewString (serviceUuid);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			// A null value yields no Java array, so the copy-back and delete in the finally block
			// are skipped for it.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUuid);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				__args [3] = new JniArgumentValue (native_value);
				// The code is passed by value and is not checked here; InterfaceConsts defines 0
				// for success and 1 for error.
				__args [4] = new JniArgumentValue (code);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUuid);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
				if (value is not null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached connector delegate for onCharacteristicWrite.
		/// </summary>
		static Delegate cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three identifying strings and calls the managed method; with no array
		/// involved, nothing needs to be copied back.
		/// </summary>
		static void n_OnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btAddress = Android.Runtime.JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string? serviceUUID = Android.Runtime.JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string? characteristicUuid = Android.Runtime.JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			__this.OnCharacteristicWrite (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports a completed characteristic write, identified by device address, service and
		/// characteristic, to the Java implementation.
		/// </summary>
		[Register ("onCharacteristicWrite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCharacteristicWrite (string? btAddress, string? serviceUUID, string? characteristicUuid)
		{
			const string __id = "onCharacteristicWrite.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Three strings were created above, so exactly three local references are released
				// here.
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		/// <summary>
		/// Cached connector delegate for onConnectionStateEvent.
		/// </summary>
		static Delegate cb_onConnectionStateEvent_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnConnectionStateEvent_Ljava_lang_String_IHandler ()
		{
			if (cb_onConnectionStateEvent_Ljava_lang_String_I == null)
				cb_onConnectionStateEvent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnConnectionStateEvent_Ljava_lang_String_I);
			return cb_onConnectionStateEvent_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the device address and passes the int event number straight to the managed
		/// method.
		/// </summary>
		static void n_OnConnectionStateEvent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothAddress, int e)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? bluetoothAddress = Android.Runtime.JNIEnv.GetString (native_bluetoothAddress, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionStateEvent (bluetoothAddress, e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a connection state change. InterfaceConsts defines e values of 0 for connected
		/// and 1 for disconnected; other values are passed through unchanged.
		/// </summary>
		[Register ("onConnectionStateEvent", "(Ljava/lang/String;I)V", "GetOnConnectionStateEvent_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnConnectionStateEvent (string? bluetoothAddress, int e)
		{
			const string __id = "onConnectionStateEvent.(Ljava/lang/String;I)V";
			// Only the address needs a JNI reference; e goes into the argument buffer as a
			// primitive.
			IntPtr native_bluetoothAddress = JNIEnv.NewString (bluetoothAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bluetoothAddress);
				__args [1] = new JniArgumentValue (e);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bluetoothAddress);
			}
		}

		/// <summary>
		/// Cached connector delegate for onIndicationEnabled.
		/// </summary>
		static Delegate cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same three-string conversion as the write connector, ending in OnIndicationEnabled.
		/// </summary>
		static void n_OnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btAddress = Android.Runtime.JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string? serviceUUID = Android.Runtime.JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string? characteristicUuid = Android.Runtime.JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			__this.OnIndicationEnabled (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports that indications were enabled for one characteristic of one device.
		/// </summary>
		[Register ("onIndicationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnIndicationEnabled (string? btAddress, string? serviceUUID, string? characteristicUuid)
		{
			const string __id = "onIndicationEnabled.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		/// <summary>
		/// Cached connector delegate for onNotificationDisabled.
		/// </summary>
		static Delegate cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same three-string conversion, ending in OnNotificationDisabled.
		/// </summary>
		static void n_OnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btAddress = Android.Runtime.JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string? serviceUUID = Android.Runtime.JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string? characteristicUuid = Android.Runtime.JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationDisabled (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports that notifications were turned off for the given characteristic.
		/// </summary>
		[Register ("onNotificationDisabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnNotificationDisabled (string? btAddress, string? serviceUUID, string? characteristicUuid)
		{
			const string __id = "onNotificationDisabled.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		/// <summary>
		/// Cached connector delegate for onNotificationEnabled.
		/// </summary>
		static Delegate cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same three-string conversion, ending in OnNotificationEnabled.
		/// </summary>
		static void n_OnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btAddress = Android.Runtime.JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string? serviceUUID = Android.Runtime.JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string? characteristicUuid = Android.Runtime.JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationEnabled (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports that notifications were turned on for the given characteristic; the notified
		/// data itself arrives through OnCharacteristicChange.
		/// </summary>
		[Register ("onNotificationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnNotificationEnabled (string? btAddress, string? serviceUUID, string? characteristicUuid)
		{
			const string __id = "onNotificationEnabled.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		/// <summary>
		/// Cached connector delegate for onServicesDiscovered.
		/// </summary>
		static Delegate cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I;
#pragma warning disable 0169
		static Delegate GetOnServicesDiscovered_Ljava_lang_String_Ljava_util_List_IHandler ()
		{
			if (cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I == null)
				cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnServicesDiscovered_Ljava_lang_String_Ljava_util_List_I);
			return cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I;
		}

		/// <summary>
		/// Converts the address, exposes the Java list as an IList of BleAbstractionService, and
		/// forwards the int code.
		/// </summary>
		static void n_OnServicesDiscovered_Ljava_lang_String_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_services, int code)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btAddress = Android.Runtime.JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			// A zero list handle gives a null services list, which the managed method must accept.
			global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>? services = global::Android.Runtime.JavaList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>.FromJniHandle (native_services, JniHandleOwnership.DoNotTransfer);
			__this.OnServicesDiscovered (btAddress, services, code);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the services found on a device, together with a status code, to the Java
		/// implementation.
		/// </summary>
		[Register ("onServicesDiscovered", "(Ljava/lang/String;Ljava/util/List;I)V", "GetOnServicesDiscovered_Ljava_lang_String_Ljava_util_List_IHandler")]
		public virtual unsafe void OnServicesDiscovered (string? btAddress, global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>? services, int code)
		{
			const string __id = "onServicesDiscovered.(Ljava/lang/String;Ljava/util/List;I)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			// Produces a local JNI reference to a Java list that holds the given services; the
			// reference is released in the finally block.
			IntPtr native_services = global::Android.Runtime.JavaList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>.ToLocalJniHandle (services);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_services);
				__args [2] = new JniArgumentValue (code);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				// Frees the list reference, then keeps the managed list alive until this point so
				// its elements stay valid during the call.
				JNIEnv.DeleteLocalRef (native_services);
				GC.KeepAlive (services);
			}
		}

		/// <summary>
		/// Cached connector delegate for removeListener.
		/// </summary>
		static Delegate cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_Handler ()
		{
			if (cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_ == null)
				cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_);
			return cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_;
		}

		/// <summary>
		/// Maps the target and listener handles to managed peers and calls RemoveListener, so an
		/// override receives the typed listener.
		/// </summary>
		static void n_RemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		[Register ("removeListener", "(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferHandlerListener;)V", "GetRemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferHandlerListener_Handler")]
		public virtual unsafe void RemoveListener (global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListener? listener)
		{
			const string __id = "removeListener.(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferHandlerListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same listener wrapper passed to AddListener yields the same Java handle
				// here, which lets the Java side find it.
				__args [0] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached connector delegate for writeToOutboundPacketQueue.
		/// </summary>
		static Delegate cb_writeToOutboundPacketQueue_SarrayB;
#pragma warning disable 0169
		static Delegate GetWriteToOutboundPacketQueue_SarrayBHandler ()
		{
			if (cb_writeToOutboundPacketQueue_SarrayB == null)
				cb_writeToOutboundPacketQueue_SarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSL_V) n_WriteToOutboundPacketQueue_SarrayB);
			return cb_writeToOutboundPacketQueue_SarrayB;
		}

		/// <summary>
		/// The short channel number arrives as a primitive. pData is copied into a managed array
		/// and written back after the managed call, so edits by an override are visible to Java.
		/// </summary>
		static void n_WriteToOutboundPacketQueue_SarrayB (IntPtr jnienv, IntPtr native__this, short nChannel, IntPtr native_pData)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? pData = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_pData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteToOutboundPacketQueue (nChannel, pData);
			if (pData is not null)
				Android.Runtime.JNIEnv.CopyArray (pData, native_pData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a data packet for a channel to the Java outbound queue. The Java side receives a
		/// copy of the bytes made at call time, so later changes to pData do not affect the queued
		/// data.
		/// </summary>
		[Register ("writeToOutboundPacketQueue", "(S[B)V", "GetWriteToOutboundPacketQueue_SarrayBHandler")]
		public virtual unsafe void WriteToOutboundPacketQueue (short nChannel, byte[]? pData)
		{
			const string __id = "writeToOutboundPacketQueue.(S[B)V";
			// Allocates the Java copy of pData, or nothing when pData is null.
			IntPtr native_pData = JNIEnv.NewArray (pData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nChannel);
				__args [1] = new JniArgumentValue (native_pData);
				JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (pData is not null) {
					// Copies back into pData any change Java made during the call, then frees the
					// Java array reference.
					JNIEnv.CopyArray (native_pData, pData);
					JNIEnv.DeleteLocalRef (native_pData);
				}
				GC.KeepAlive (pData);
			}
		}

		/// <summary>
		/// Builds a listener implementor, passing this instance to its constructor.
		/// </summary>
		private global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListenerImplementor __CreateIBleBulkTransferHandlerListenerImplementor ()
		{
			return new global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferHandlerListenerImplementor (this);
		}

		/// <summary>
		/// Mirrors the Java class's static int constants as compile-time values. Connected and
		/// success are both 0, and disconnected and error are both 1, so the same number means
		/// different things depending on which callback carries it. Compare each parameter only
		/// against the constants meant for it.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferHandler']/field[@name='ABSBLE_CONN_EVENT_CONNECTED']"
			[Register ("ABSBLE_CONN_EVENT_CONNECTED")]
			public const int AbsbleConnEventConnected = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferHandler']/field[@name='ABSBLE_CONN_EVENT_DISCONNECTED']"
			[Register ("ABSBLE_CONN_EVENT_DISCONNECTED")]
			public const int AbsbleConnEventDisconnected = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferHandler']/field[@name='ABSBLE_ERROR']"
			[Register ("ABSBLE_ERROR")]
			public const int AbsbleError = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferHandler']/field[@name='ABSBLE_SUCESS']"
			[Register ("ABSBLE_SUCESS")]
			public const int AbsbleSucess = (int) 0;
		}
	}
}
