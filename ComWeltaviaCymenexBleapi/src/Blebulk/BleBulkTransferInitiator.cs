/*
 * Wraps a Java object of class com/weltavia/cymenex/bleapi/blebulk/BleBulkTransferInitiator so
 * managed code can call it through JNI, and lets Java call back into managed overrides of its
 * virtual methods. Each Java method is served by three pieces: a static cached delegate, a handler
 * getter that builds that delegate on first request, and a static n_ callback that turns raw JNI
 * handles into managed values and calls the managed virtual method. The managed method goes the
 * other way: it turns its arguments into JNI local references, invokes the Java method by a
 * name-plus-signature id through the shared _members table, and frees those references in a
 * finally block. One static _members serves all instances and also backs the JniPeerMembers,
 * ThresholdClass, ThresholdType and class_ref overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Blebulk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blebulk/BleBulkTransferInitiator", DoNotGenerateAcw=true)]
	public class BleBulkTransferInitiator : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener, global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener {

		/// <summary>
		/// Each constant carries Register with its Java field name so the managed name can differ
		/// from the Java one. The nineteen state values cover 0 to 18 with no gaps or repeats, but
		/// they are listed by name rather than by value. A range test must use the numbers: the
		/// four channel states are 11 to 14 (CH0 to CH3), followed by Registered at 15,
		/// RegisterError at 16, Disconnecting at 17 and Ended at 18.
		/// </summary>
		[Register ("BBT_STATE_CONNECTED")]
		public const int BbtStateConnected = (int) 7;

		[Register ("BBT_STATE_CONNECTING")]
		public const int BbtStateConnecting = (int) 5;

		[Register ("BBT_STATE_CONNECT_ERROR")]
		public const int BbtStateConnectError = (int) 6;

		[Register ("BBT_STATE_DISCONNECTING")]
		public const int BbtStateDisconnecting = (int) 17;

		[Register ("BBT_STATE_DISCOVERED_SERVICES")]
		public const int BbtStateDiscoveredServices = (int) 9;

		[Register ("BBT_STATE_DISCOVERING_SERVICES")]
		public const int BbtStateDiscoveringServices = (int) 8;

		[Register ("BBT_STATE_DISCOVER_ERROR")]
		public const int BbtStateDiscoverError = (int) 10;

		[Register ("BBT_STATE_ENDED")]
		public const int BbtStateEnded = (int) 18;

		[Register ("BBT_STATE_IDLE")]
		public const int BbtStateIdle = (int) 1;

		[Register ("BBT_STATE_REGISTERED")]
		public const int BbtStateRegistered = (int) 15;

		[Register ("BBT_STATE_REGISTERING_CH0_IN")]
		public const int BbtStateRegisteringCh0In = (int) 11;

		[Register ("BBT_STATE_REGISTERING_CH1_IN")]
		public const int BbtStateRegisteringCh1In = (int) 12;

		[Register ("BBT_STATE_REGISTERING_CH2_IN")]
		public const int BbtStateRegisteringCh2In = (int) 13;

		[Register ("BBT_STATE_REGISTERING_CH3_IN")]
		public const int BbtStateRegisteringCh3In = (int) 14;

		[Register ("BBT_STATE_REGISTER_ERROR")]
		public const int BbtStateRegisterError = (int) 16;

		[Register ("BBT_STATE_SCANNED")]
		public const int BbtStateScanned = (int) 3;

		[Register ("BBT_STATE_SCANNING")]
		public const int BbtStateScanning = (int) 2;

		[Register ("BBT_STATE_SCAN_ERROR")]
		public const int BbtStateScanError = (int) 4;

		[Register ("BBT_STATE_UNINITED")]
		public const int BbtStateUninited = (int) 0;

		/// <summary>
		/// BlebulkOk through BlebulkAdapterDisabled use 0 to 4, the same numbers as
		/// BbtStateUninited through BbtStateScanError. A bare int therefore cannot show which set
		/// it came from: 4 is both BlebulkAdapterDisabled and BbtStateScanError, and 0 is both
		/// BlebulkOk and BbtStateUninited.
		/// </summary>
		[Register ("BLEBULK_ADAPTER_DISABLED")]
		public const int BlebulkAdapterDisabled = (int) 4;

		[Register ("BLEBULK_ADAPTER_UNAVAILABLE")]
		public const int BlebulkAdapterUnavailable = (int) 3;

		[Register ("BLEBULK_ERROR")]
		public const int BlebulkError = (int) 1;

		[Register ("BLEBULK_OK")]
		public const int BlebulkOk = (int) 0;

		[Register ("BLEBULK_SERVICE_UNAVAILABLE")]
		public const int BlebulkServiceUnavailable = (int) 2;

		/// <summary>
		/// The Register entry maps this constructor to the Java constructor with JNI descriptor
		/// (Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstraction;)V, meaning one IBleAbstraction
		/// argument and a void result. The base call passes IntPtr.Zero with DoNotTransfer, so no
		/// Java object exists yet and the body below has to create one.
		/// </summary>
		[Register (".ctor", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstraction;)V", "")]
		public unsafe BleBulkTransferInitiator (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction bleBase)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java object to this instance before the body
			// runs, creating another would give one managed peer two Java objects, so the body
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot holds the single constructor argument. stackalloc memory lasts
				// only for this call, so nothing has to be freed afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bleBase is sent as a null Java reference. A non-null bleBase must derive
				// from Java.Lang.Object, otherwise the explicit cast throws InvalidCastException
				// before anything is created on the Java side.
				__args [0] = new JniArgumentValue ((bleBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleBase).Handle);
				// Passing GetType() rather than this class's type lets the runtime choose the Java
				// class that matches the real managed type. That type differs from this class when
				// a managed subclass is being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstraction;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// call the Java constructor makes back into managed code can already find this
				// peer. TransferLocalRef hands the local reference to the wrapper, which takes
				// over its release.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This call runs the Java constructor on the object allocated above, using the
				// same descriptor and the same argument slot.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstraction;)V", this, __args);
			} finally {
				// KeepAlive holds bleBase reachable until the Java constructor has returned. This
				// keeps its handle valid while Java may still be reading it.
				GC.KeepAlive (bleBase);
			}
		}

		/// <summary>
		/// This static delegate is shared by every instance and stays null until the runtime first
		/// asks for the getAcProxi handler. After that, the same delegate is reused.
		/// </summary>
		static Delegate cb_getAcProxi;
#pragma warning disable 0169
		/// <summary>
		/// The Register on AcProxi names this method as its connector; the runtime calls it when
		/// Java must reach a managed override of getAcProxi. The null check builds the delegate
		/// once and then returns the cached one.
		/// </summary>
		static Delegate GetGetAcProxiHandler ()
		{
			if (cb_getAcProxi == null)
				cb_getAcProxi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcProxi);
			return cb_getAcProxi;
		}

		/// <summary>
		/// Java enters here with its env pointer and its own reference to the object. GetObject
		/// with DoNotTransfer finds the managed peer without taking ownership, because the caller's
		/// JNI frame owns that reference. AcProxi is read virtually, so a subclass override runs,
		/// and ToLocalJniHandle hands Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetAcProxi (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AcProxi);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getAcProxi result. The call goes through InvokeVirtualObjectMethod, so a
		/// Java subclass override of getAcProxi is honoured.
		/// </summary>
		public virtual unsafe global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi AcProxi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='getAcProxi' and count(parameter)=0]"
			[Register ("getAcProxi", "()Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxi;", "GetGetAcProxiHandler")]
			get {
				const string __id = "getAcProxi.()Lcom/weltavia/cymenex/bleapi/bleproxi/AcProxi;";
				// The raw local reference returned by Java is given to GetObject with
				// TransferLocalRef, so the returned wrapper owns it and this getter does not
				// delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.AcProxi> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBleUploader;
#pragma warning disable 0169
		/// <summary>
		/// In _JniMarshal_PP_L, the two P slots are the env and this pointers and the L after the
		/// underscore is the object return value. This shape matches n_GetBleUploader's parameters
		/// and its IntPtr result.
		/// </summary>
		static Delegate GetGetBleUploaderHandler ()
		{
			if (cb_getBleUploader == null)
				cb_getBleUploader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBleUploader);
			return cb_getBleUploader;
		}

		static IntPtr n_GetBleUploader (IntPtr jnienv, IntPtr native__this)
		{
			// This follows the same path as n_GetAcProxi: the peer is found without taking
			// ownership, the managed BleUploader getter runs virtually, and the result leaves as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BleUploader);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader BleUploader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='getBleUploader' and count(parameter)=0]"
			[Register ("getBleUploader", "()Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploader;", "GetGetBleUploaderHandler")]
			get {
				const string __id = "getBleUploader.()Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploader;";
				// The descriptor ()Lcom/weltavia/cymenex/bleapi/bleproxi/BleUploader; means no
				// arguments and an object result, so null is passed for the argument pointer.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.BleUploader> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetState);
			return cb_getState;
		}

		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			// A primitive int crosses JNI by value, so unlike the object getters no local
			// reference is created or handed back.
			return Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).State;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever int the Java getState reports. The shown code does no range check, so
		/// values outside the BBT_STATE constants pass through unchanged.
		/// </summary>
		public virtual unsafe int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				const string __id = "getState.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// This delegate is cached per class, like the others, and built only when the runtime
		/// requests the addListener connector.
		/// </summary>
		static Delegate cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_Handler ()
		{
			if (cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_ == null)
				cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_);
			return cb_addListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_;
		}

		/// <summary>
		/// Both references arrive from Java and belong to its call frame, so both GetObject calls
		/// use DoNotTransfer. The listener is resolved as the managed interface type before being
		/// handed to the virtual AddListener.
		/// </summary>
		static void n_AddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListener listener = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blebulk.IBleBulkTransferInitiatorListener']]"
		[Register ("addListener", "(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferInitiatorListener;)V", "GetAddListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_Handler")]
		public virtual unsafe void AddListener (global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListener listener)
		{
			const string __id = "addListener.(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferInitiatorListener;)V";
			try {
				// One stack slot is enough because addListener takes a single reference argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a null Java reference. A non-null listener must be a
				// Java.Lang.Object, otherwise the cast throws before the Java call.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the listener reachable until Java has returned, so the handle
				// just passed stays valid during the call.
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_connect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string reference is read into a managed string without taking ownership. The
		/// int from the managed Connect goes back to Java as is, with no mapping to the BLEBULK
		/// constants.
		/// </summary>
		static int n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddr)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddr = JNIEnv.GetString (native_btAddr, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Connect (btAddr);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;)I", "GetConnect_Ljava_lang_String_Handler")]
		public virtual unsafe int Connect (string btAddr)
		{
			const string __id = "connect.(Ljava/lang/String;)I";
			// NewString creates a Java string local reference for btAddr. The finally below
			// deletes it even if the Java call throws, which keeps repeated calls from filling the
			// JNI local reference table of a long native frame.
			IntPtr native_btAddr = JNIEnv.NewString (btAddr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btAddr);
				// Returning from inside try still runs the finally before the value reaches the
				// caller, so the string reference is released on both the success and exception
				// paths.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddr);
			}
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// disconnect takes no arguments, so the callback only resolves the peer and passes the
		/// managed int result back unchanged.
		/// </summary>
		static int n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Disconnect ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()I", "GetDisconnectHandler")]
		public virtual unsafe int Disconnect ()
		{
			const string __id = "disconnect.()I";
			// A null argument pointer matches the empty parameter list in the descriptor ()I.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_discoverDevices_J;
#pragma warning disable 0169
		static Delegate GetDiscoverDevices_JHandler ()
		{
			// _JniMarshal_PPJ_I reads as env pointer, this pointer, a J (Java long) argument and
			// an int result, matching n_DiscoverDevices_J below.
			if (cb_discoverDevices_J == null)
				cb_discoverDevices_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_DiscoverDevices_J);
			return cb_discoverDevices_J;
		}

		/// <summary>
		/// scanTime arrives as a plain long and is passed straight through; the shown code neither
		/// checks nor converts it.
		/// </summary>
		static int n_DiscoverDevices_J (IntPtr jnienv, IntPtr native__this, long scanTime)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.DiscoverDevices (scanTime);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='discoverDevices' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("discoverDevices", "(J)I", "GetDiscoverDevices_JHandler")]
		public virtual unsafe int DiscoverDevices (long scanTime)
		{
			const string __id = "discoverDevices.(J)I";
			// A long is passed by value and creates no JNI reference, so this overload needs no
			// try/finally cleanup, unlike the string overload below it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scanTime);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate cb_discoverDevices_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDiscoverDevices_JLjava_lang_String_Handler ()
		{
			if (cb_discoverDevices_JLjava_lang_String_ == null)
				cb_discoverDevices_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_I) n_DiscoverDevices_JLjava_lang_String_);
			return cb_discoverDevices_JLjava_lang_String_;
		}

		/// <summary>
		/// _JniMarshal_PPJL_I carries the long in the J slot and the filter string in the L slot.
		/// The filter is read with DoNotTransfer because Java still owns that reference.
		/// </summary>
		static int n_DiscoverDevices_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long scanTime, IntPtr native_serviceUuidFilter)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string serviceUuidFilter = JNIEnv.GetString (native_serviceUuidFilter, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.DiscoverDevices (scanTime, serviceUuidFilter);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='discoverDevices' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("discoverDevices", "(JLjava/lang/String;)I", "GetDiscoverDevices_JLjava_lang_String_Handler")]
		public virtual unsafe int DiscoverDevices (long scanTime, string serviceUuidFilter)
		{
			const string __id = "discoverDevices.(JLjava/lang/String;)I";
			// A null serviceUuidFilter is passed to NewString as is; whatever handle comes back is
			// still deleted in the finally.
			IntPtr native_serviceUuidFilter = JNIEnv.NewString (serviceUuidFilter);
			try {
				// The slots must follow the descriptor order, long first and then string; swapping
				// them would not match (JLjava/lang/String;)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (scanTime);
				__args [1] = new JniArgumentValue (native_serviceUuidFilter);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serviceUuidFilter);
			}
		}

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_End);
			return cb_end;
		}

		/// <summary>
		/// end returns void, so the callback just resolves the peer and calls End; there is no
		/// result to pass back.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			const string __id = "end.()V";
			// A null argument pointer matches the empty descriptor ()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Init);
			return cb_init;
		}

		/// <summary>
		/// The int from the managed Init is passed back unchanged; the shown code does not compare
		/// it with BlebulkOk or the other codes.
		/// </summary>
		static int n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Init ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()I", "GetInitHandler")]
		public virtual unsafe int Init ()
		{
			const string __id = "init.()I";
			// Init takes no arguments and returns the Java int result unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_onAutoScanStop;
#pragma warning disable 0169
		static Delegate GetOnAutoScanStopHandler ()
		{
			if (cb_onAutoScanStop == null)
				cb_onAutoScanStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAutoScanStop);
			return cb_onAutoScanStop;
		}

		/// <summary>
		/// Like n_End, this is a no-argument void callback; it only maps the Java reference to the
		/// managed peer before the virtual call.
		/// </summary>
		static void n_OnAutoScanStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoScanStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onAutoScanStop' and count(parameter)=0]"
		[Register ("onAutoScanStop", "()V", "GetOnAutoScanStopHandler")]
		public virtual unsafe void OnAutoScanStop ()
		{
			const string __id = "onAutoScanStop.()V";
			// A null argument pointer matches the empty descriptor ()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetOnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// _JniMarshal_PPLLLL_V has four L slots: three strings and one byte array, in the
			// order of the descriptor (Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V.
			if (cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB == null)
				cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB);
			return cb_onCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Three Java strings and one Java byte array arrive as raw references owned by the
		/// caller's frame. They are read into managed values before the virtual
		/// OnCharacteristicChange runs.
		/// </summary>
		static void n_OnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid, IntPtr native_value)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddress = JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string serviceUUID = JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string characteristicUuid = JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed byte[] from the Java array. Changes the managed override
			// makes to it do not reach Java until they are copied back below.
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnCharacteristicChange (btAddress, serviceUUID, characteristicUuid, value);
			// Copying back after the override returns makes in-place edits visible to the Java
			// caller. For a 3-byte value where the override sets value[1] to 9, Java's array also
			// holds 9 at index 1. A null array is skipped.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onCharacteristicChange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("onCharacteristicChange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void OnCharacteristicChange (string btAddress, string serviceUUID, string characteristicUuid, byte[] value)
		{
			const string __id = "onCharacteristicChange.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			// NewArray creates a Java byte array holding the bytes of value. It is released in the
			// finally only when value is non-null.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				__args [3] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
				// After Java returns, its array is copied back into the caller's value, so a
				// change Java made during the call shows up in the managed byte[]. The local
				// reference is deleted only in this branch, so for a null value nothing is copied
				// or deleted.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// KeepAlive holds the managed array reachable until the copy-back above has
				// finished.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetOnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler ()
		{
			if (cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI == null)
				cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLI_V) n_OnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI);
			return cb_onCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI;
		}

		/// <summary>
		/// This has the same shape as the characteristic-change callback plus the int code, which
		/// arrives by value and is forwarded without conversion.
		/// </summary>
		static void n_OnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUuid, IntPtr native_characteristicUuid, IntPtr native_value, int code)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddress = JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string serviceUuid = JNIEnv.GetString (native_serviceUuid, JniHandleOwnership.DoNotTransfer);
			string characteristicUuid = JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnCharacteristicRead (btAddress, serviceUuid, characteristicUuid, value, code);
			// Edits the managed override makes to value are written back into Java's array; a null
			// value skips this.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onCharacteristicRead' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("onCharacteristicRead", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V", "GetOnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler")]
		public virtual unsafe void OnCharacteristicRead (string btAddress, string serviceUuid, string characteristicUuid, byte[] value, int code)
		{
			const string __id = "onCharacteristicRead.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUuid = JNIEnv.NewString (serviceUuid);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			// The byte array becomes a new Java array. The three string references above and this
			// array are released in the finally.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUuid);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				__args [3] = new JniArgumentValue (native_value);
				// code fills the fifth slot because the descriptor ends in [BI, array then int.
				__args [4] = new JniArgumentValue (code);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUuid);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
				// After the Java call, the Java array is copied back into value and then deleted,
				// so changes made on the Java side reach the caller; a null value skips both
				// steps.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLLL_V means three reference arguments and no result, matching the
			// three strings of onCharacteristicWrite.
			if (cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All three string references are read with DoNotTransfer because the Java caller keeps
		/// ownership; no array is involved, so there is no copy-back.
		/// </summary>
		static void n_OnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddress = JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string serviceUUID = JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string characteristicUuid = JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			__this.OnCharacteristicWrite (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onCharacteristicWrite' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onCharacteristicWrite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCharacteristicWrite (string btAddress, string serviceUUID, string characteristicUuid)
		{
			const string __id = "onCharacteristicWrite.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Three Java string local references are created here. The finally deletes each one,
			// whether or not the Java call throws.
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				// Arguments are passed in descriptor order: address, service id, characteristic
				// id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		static Delegate cb_onConnectionStateEvent_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnConnectionStateEvent_Ljava_lang_String_IHandler ()
		{
			// _JniMarshal_PPLI_V carries one string reference and one int, matching
			// (Ljava/lang/String;I)V.
			if (cb_onConnectionStateEvent_Ljava_lang_String_I == null)
				cb_onConnectionStateEvent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnConnectionStateEvent_Ljava_lang_String_I);
			return cb_onConnectionStateEvent_Ljava_lang_String_I;
		}

		static void n_OnConnectionStateEvent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddr, int @event)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddr = JNIEnv.GetString (native_btAddr, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionStateEvent (btAddr, @event);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onConnectionStateEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("onConnectionStateEvent", "(Ljava/lang/String;I)V", "GetOnConnectionStateEvent_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnConnectionStateEvent (string btAddr, int @event)
		{
			const string __id = "onConnectionStateEvent.(Ljava/lang/String;I)V";
			// Only btAddr needs a JNI reference; @event goes into its slot by value, so the
			// finally releases just the string.
			IntPtr native_btAddr = JNIEnv.NewString (btAddr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_btAddr);
				__args [1] = new JniArgumentValue (@event);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddr);
			}
		}

		static Delegate cb_onDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayB;
#pragma warning disable 0169
		static Delegate GetOnDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayBHandler ()
		{
			// _JniMarshal_PPLLIL_V lines up with (jnienv, this, bluetoothAddress, deviceName,
			// rssi, scanRecord): two strings, an int, then a byte array, with no result.
			if (cb_onDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayB == null)
				cb_onDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_OnDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayB);
			return cb_onDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayB;
		}

		/// <summary>
		/// rssi arrives as a plain int. The two strings and the scan record array are read from
		/// references owned by the Java caller.
		/// </summary>
		static void n_OnDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothAddress, IntPtr native_deviceName, int rssi, IntPtr native_scanRecord)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string bluetoothAddress = JNIEnv.GetString (native_bluetoothAddress, JniHandleOwnership.DoNotTransfer);
			string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			// The scan record becomes a managed byte[]. After the override returns, any changes to
			// it are written back to the Java array; a null record skips that.
			byte[] scanRecord = (byte[]) JNIEnv.GetArray (native_scanRecord, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnDeviceScan (bluetoothAddress, deviceName, rssi, scanRecord);
			if (scanRecord != null)
				JNIEnv.CopyArray (scanRecord, native_scanRecord);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onDeviceScan' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("onDeviceScan", "(Ljava/lang/String;Ljava/lang/String;I[B)V", "GetOnDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayBHandler")]
		public virtual unsafe void OnDeviceScan (string bluetoothAddress, string deviceName, int rssi, byte[] scanRecord)
		{
			const string __id = "onDeviceScan.(Ljava/lang/String;Ljava/lang/String;I[B)V";
			IntPtr native_bluetoothAddress = JNIEnv.NewString (bluetoothAddress);
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			// The descriptor (Ljava/lang/String;Ljava/lang/String;I[B)V reads as two strings, an
			// int and a byte array, returning void. The slots below follow that order: address,
			// name, rssi, record.
			IntPtr native_scanRecord = JNIEnv.NewArray (scanRecord);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bluetoothAddress);
				__args [1] = new JniArgumentValue (native_deviceName);
				__args [2] = new JniArgumentValue (rssi);
				__args [3] = new JniArgumentValue (native_scanRecord);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bluetoothAddress);
				JNIEnv.DeleteLocalRef (native_deviceName);
				// After Java returns, the Java array is copied back into scanRecord and then
				// released. A null scanRecord skips both steps, and the two string references are
				// still deleted above.
				if (scanRecord != null) {
					JNIEnv.CopyArray (native_scanRecord, scanRecord);
					JNIEnv.DeleteLocalRef (native_scanRecord);
				}
				GC.KeepAlive (scanRecord);
			}
		}

		static Delegate cb_onDeviceScanFail;
#pragma warning disable 0169
		static Delegate GetOnDeviceScanFailHandler ()
		{
			// onDeviceScanFail has no arguments, so this uses the same PP_V delegate shape as end
			// and onAutoScanStop.
			if (cb_onDeviceScanFail == null)
				cb_onDeviceScanFail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDeviceScanFail);
			return cb_onDeviceScanFail;
		}

		static void n_OnDeviceScanFail (IntPtr jnienv, IntPtr native__this)
		{
			// The callback only resolves the managed peer and calls the virtual OnDeviceScanFail.
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceScanFail ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onDeviceScanFail' and count(parameter)=0]"
		[Register ("onDeviceScanFail", "()V", "GetOnDeviceScanFailHandler")]
		public virtual unsafe void OnDeviceScanFail ()
		{
			const string __id = "onDeviceScanFail.()V";
			// A null argument pointer matches ()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// This uses the same three-string, void-result shape as onCharacteristicWrite, with
			// its own cached delegate and connector name.
			if (cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddress = JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string serviceUUID = JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string characteristicUuid = JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			// The strings are read without taking ownership, then passed in the order address,
			// service id, characteristic id.
			__this.OnIndicationEnabled (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onIndicationEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onIndicationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnIndicationEnabled (string btAddress, string serviceUUID, string characteristicUuid)
		{
			const string __id = "onIndicationEnabled.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Three local string references are created; the finally deletes all three even if the
			// Java call throws.
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		static Delegate cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// This delegate serves onNotificationDisabled with the same three-string shape as the
			// indication and write callbacks.
			if (cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddress = JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string serviceUUID = JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string characteristicUuid = JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			// Argument order matches the descriptor: address, service id, characteristic id.
			__this.OnNotificationDisabled (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onNotificationDisabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onNotificationDisabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnNotificationDisabled (string btAddress, string serviceUUID, string characteristicUuid)
		{
			const string __id = "onNotificationDisabled.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Three local string references are created for the call and deleted in the finally.
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		static Delegate cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// onNotificationEnabled has its own cached delegate even though its shape matches
			// onNotificationDisabled, because each connector is looked up by its own name.
			if (cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_serviceUUID, IntPtr native_characteristicUuid)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddress = JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			string serviceUUID = JNIEnv.GetString (native_serviceUUID, JniHandleOwnership.DoNotTransfer);
			string characteristicUuid = JNIEnv.GetString (native_characteristicUuid, JniHandleOwnership.DoNotTransfer);
			// This follows the same path as the disabled callback: three strings read with
			// DoNotTransfer, then the virtual managed call.
			__this.OnNotificationEnabled (btAddress, serviceUUID, characteristicUuid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onNotificationEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onNotificationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnNotificationEnabled (string btAddress, string serviceUUID, string characteristicUuid)
		{
			const string __id = "onNotificationEnabled.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Three local string references are created and released in the finally, whether or
			// not Java throws.
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			IntPtr native_characteristicUuid = JNIEnv.NewString (characteristicUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				__args [2] = new JniArgumentValue (native_characteristicUuid);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				JNIEnv.DeleteLocalRef (native_characteristicUuid);
			}
		}

		static Delegate cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I;
#pragma warning disable 0169
		static Delegate GetOnServicesDiscovered_Ljava_lang_String_Ljava_util_List_IHandler ()
		{
			// _JniMarshal_PPLLI_V carries the address string, the list reference and the int code,
			// matching (Ljava/lang/String;Ljava/util/List;I)V.
			if (cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I == null)
				cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnServicesDiscovered_Ljava_lang_String_Ljava_util_List_I);
			return cb_onServicesDiscovered_Ljava_lang_String_Ljava_util_List_I;
		}

		static void n_OnServicesDiscovered_Ljava_lang_String_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddress, IntPtr native_services, int code)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btAddress = JNIEnv.GetString (native_btAddress, JniHandleOwnership.DoNotTransfer);
			// JavaList<BleAbstractionService>.FromJniHandle with DoNotTransfer turns the Java list
			// reference into an IList for the managed override without taking ownership of that
			// reference.
			global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> services = global::Android.Runtime.JavaList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>.FromJniHandle (native_services, JniHandleOwnership.DoNotTransfer);
			__this.OnServicesDiscovered (btAddress, services, code);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='onServicesDiscovered' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.weltavia.cymenex.bleapi.blemanager.BleAbstractionService&gt;'] and parameter[3][@type='int']]"
		[Register ("onServicesDiscovered", "(Ljava/lang/String;Ljava/util/List;I)V", "GetOnServicesDiscovered_Ljava_lang_String_Ljava_util_List_IHandler")]
		public virtual unsafe void OnServicesDiscovered (string btAddress, global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> services, int code)
		{
			const string __id = "onServicesDiscovered.(Ljava/lang/String;Ljava/util/List;I)V";
			IntPtr native_btAddress = JNIEnv.NewString (btAddress);
			// ToLocalJniHandle turns services into a Java list local reference. It is deleted in
			// the finally, next to the address string, after Java returns.
			IntPtr native_services = global::Android.Runtime.JavaList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>.ToLocalJniHandle (services);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btAddress);
				__args [1] = new JniArgumentValue (native_services);
				__args [2] = new JniArgumentValue (code);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddress);
				JNIEnv.DeleteLocalRef (native_services);
				// KeepAlive holds the managed services list reachable until the Java call and the
				// reference cleanup are done.
				GC.KeepAlive (services);
			}
		}

		static Delegate cb_registerToBulkService_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterToBulkService_Ljava_lang_String_Handler ()
		{
			// registerToBulkService takes one string and returns an int, so it shares the PPL_I
			// delegate shape with connect.
			if (cb_registerToBulkService_Ljava_lang_String_ == null)
				cb_registerToBulkService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterToBulkService_Ljava_lang_String_);
			return cb_registerToBulkService_Ljava_lang_String_;
		}

		static int n_RegisterToBulkService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btAddr)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The address is read without taking ownership, and the managed int result is passed
			// back to Java unchanged.
			string btAddr = JNIEnv.GetString (native_btAddr, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RegisterToBulkService (btAddr);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='registerToBulkService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerToBulkService", "(Ljava/lang/String;)I", "GetRegisterToBulkService_Ljava_lang_String_Handler")]
		public virtual unsafe int RegisterToBulkService (string btAddr)
		{
			const string __id = "registerToBulkService.(Ljava/lang/String;)I";
			// btAddr becomes a Java string local reference that the finally deletes after the int
			// result is captured.
			IntPtr native_btAddr = JNIEnv.NewString (btAddr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btAddr);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_btAddr);
			}
		}

		static Delegate cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_Handler ()
		{
			// This uses the same one-reference, void-result shape as addListener, with its own
			// cached delegate and connector name.
			if (cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_ == null)
				cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_);
			return cb_removeListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_;
		}

		static void n_RemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is resolved as the managed interface type with DoNotTransfer,
			// as in the add path, before the virtual RemoveListener runs.
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListener listener = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.weltavia.cymenex.bleapi.blebulk.IBleBulkTransferInitiatorListener']]"
		[Register ("removeListener", "(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferInitiatorListener;)V", "GetRemoveListener_Lcom_weltavia_cymenex_bleapi_blebulk_IBleBulkTransferInitiatorListener_Handler")]
		public virtual unsafe void RemoveListener (global::Com.Weltavia.Cymenex.Bleapi.Blebulk.IBleBulkTransferInitiatorListener listener)
		{
			const string __id = "removeListener.(Lcom/weltavia/cymenex/bleapi/blebulk/IBleBulkTransferInitiatorListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a null Java reference; a non-null listener must be a
				// Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the listener reachable until Java has returned, so its handle
				// stays valid for the call.
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_scanForBulkService;
#pragma warning disable 0169
		static Delegate GetScanForBulkServiceHandler ()
		{
			// scanForBulkService takes no arguments and returns an int, so it uses the same PP_I
			// shape as init and disconnect.
			if (cb_scanForBulkService == null)
				cb_scanForBulkService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ScanForBulkService);
			return cb_scanForBulkService;
		}

		static int n_ScanForBulkService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the managed ScanForBulkService goes back to Java as is.
			int __ret = __this.ScanForBulkService ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='scanForBulkService' and count(parameter)=0]"
		[Register ("scanForBulkService", "()I", "GetScanForBulkServiceHandler")]
		public virtual unsafe int ScanForBulkService ()
		{
			const string __id = "scanForBulkService.()I";
			// A null argument pointer matches the empty descriptor ()I.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_stopDiscoveringDevices;
#pragma warning disable 0169
		static Delegate GetStopDiscoveringDevicesHandler ()
		{
			// stopDiscoveringDevices returns void and takes no arguments, so it uses the PP_V
			// delegate shape.
			if (cb_stopDiscoveringDevices == null)
				cb_stopDiscoveringDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopDiscoveringDevices);
			return cb_stopDiscoveringDevices;
		}

		static void n_StopDiscoveringDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator __this = global::Java.Lang.Object.GetObject<Com.Weltavia.Cymenex.Bleapi.Blebulk.BleBulkTransferInitiator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback only resolves the peer and forwards the call to the virtual managed
			// method.
			__this.StopDiscoveringDevices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blebulk']/class[@name='BleBulkTransferInitiator']/method[@name='stopDiscoveringDevices' and count(parameter)=0]"
		[Register ("stopDiscoveringDevices", "()V", "GetStopDiscoveringDevicesHandler")]
		public virtual unsafe void StopDiscoveringDevices ()
		{
			const string __id = "stopDiscoveringDevices.()V";
			// The call goes through InvokeVirtualVoidMethod, so a Java subclass override of
			// stopDiscoveringDevices is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Holds the constants listed under the two listener interfaces, so they are reachable from
		/// this class. The values overlap: AbsbleConnEventDisconnected and AbsbleError are both 1,
		/// and AbsbleConnEventConnected and AbsbleSucess are both 0, so an int alone does not show
		/// which pair it belongs to.
		/// </summary>
		public static class InterfaceConsts {

			// The following are fields from: com.weltavia.cymenex.bleapi.blemanager.IBleAbstractionConnectedDeviceEventsListener

			// The following are fields from: com.weltavia.cymenex.bleapi.blemanager.IBleAbstractionScanEventsListener

			/**
			  * Constant Value: 0
			  */
			[global::Android.Runtime.Register ("ABSBLE_CONN_EVENT_CONNECTED")]
			public const int AbsbleConnEventConnected = (int) 0;
			/**
			  * Constant Value: 1
			  */
			[global::Android.Runtime.Register ("ABSBLE_CONN_EVENT_DISCONNECTED")]
			public const int AbsbleConnEventDisconnected = (int) 1;
			/**
			  * Constant Value: 1
			  */
			[global::Android.Runtime.Register ("ABSBLE_ERROR")]
			public const int AbsbleError = (int) 1;
			/**
			  * Constant Value: 0
			  */
			[global::Android.Runtime.Register ("ABSBLE_SUCESS")]
			public const int AbsbleSucess = (int) 0;
		}

		/// <summary>
		/// Returns the shared _members so the base Java.Lang.Object code resolves methods against
		/// this Java class rather than a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the JNI class reference held by _members; the runtime peer code reads it to know
		/// which Java class this wrapper is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type registered in _members, which is this class even when the
		/// instance is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The new modifier hides the base class_ref so code in this assembly receives this class's
		/// JNI class handle instead of the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Built once per process from the Java class name and this managed type. Every __id string
		/// in the class is resolved against it, so the name here must match the class-level
		/// Register.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/cymenex/bleapi/blebulk/BleBulkTransferInitiator", typeof (BleBulkTransferInitiator));

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// decides whether the wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected BleBulkTransferInitiator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns a new IBleBulkTransferInitiatorListenerImplementor constructed with this
		/// instance as its argument.
		/// </summary>
		private IBleBulkTransferInitiatorListenerImplementor __CreateIBleBulkTransferInitiatorListenerImplementor ()
		{
			return new IBleBulkTransferInitiatorListenerImplementor (this);
		}
	}
}
