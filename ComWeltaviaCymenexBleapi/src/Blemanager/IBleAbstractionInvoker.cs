/*
 * Wraps a Java object that implements the IBleAbstraction interface so managed code can call it
 * through JNI, and also routes calls coming from Java into managed implementations of the same
 * interface. Each interface method has two halves. An instance method looks up and caches a JNI
 * method ID against the wrapped object's runtime class, packs its arguments into a JValue buffer
 * and calls into Java. A static n_ callback, reached through a lazily created delegate, turns
 * incoming JNI handles into managed objects and calls the managed implementation. The constructor
 * validates the handle and takes the global class reference that every method ID lookup needs;
 * Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstraction']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstraction", DoNotGenerateAcw=true)]
	internal class IBleAbstractionInvoker : global::Java.Lang.Object, global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction {
		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object, which may be a
		/// concrete class rather than the interface itself. Every GetMethodID call below resolves
		/// against it, so it must stay valid for as long as this instance makes calls. It is zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get a peer typed as IBleAbstraction. The transfer
		/// flag decides whether the JNI reference in handle is taken over or left with the caller.
		/// </summary>
		public static new IBleAbstraction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBleAbstraction> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated as the argument to the base
		/// call. A handle whose object does not implement the interface therefore never becomes a
		/// peer. The check uses the interface class from _members, since class_ref is not set yet
		/// at this point.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch, the exception message names the object's actual Java class next to
			// the expected interface, so the failing conversion can be traced.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.weltavia.cymenex.bleapi.blemanager.IBleAbstraction"));
			// The handle is returned unchanged, so a valid handle passes straight through to the
			// base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposal runs. Zeroing it afterwards makes
		/// a second Dispose skip the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs last, so the base class still holds a valid peer while class_ref is being
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base constructor has already validated and stored Handle,
		/// so the class lookup below reads the wrapped object.
		/// </summary>
		public IBleAbstractionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class reference is promoted to a global reference so it outlives this
			// constructor call and can serve every later method ID lookup on this instance.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped right away so it does not occupy a slot in the JNI
			// local reference table until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of addConnectedDeviceEventsListener. It is
		/// static because it depends only on the static n_ method, so one delegate serves every
		/// instance.
		/// </summary>
		static Delegate cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		/// <summary>
		/// Builds the delegate on the first request and returns the same object on every later
		/// request. JNINativeWrapper.CreateDelegate wraps n_AddConnectedDeviceEventsListener so it
		/// can be handed to JNI as a native method.
		/// </summary>
		static Delegate GetAddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler ()
		{
			if (cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ == null)
				cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_);
			return cb_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		}

		/// <summary>
		/// Entry point when Java calls this method on a managed implementation. native__this and
		/// native_p0 are references owned by the caller. Passing DoNotTransfer lets the managed
		/// peers be looked up without taking over or releasing those references.
		/// </summary>
		static void n_AddConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_p0 reaches the implementation as whatever GetObject yields for it; no
			// null check is made here.
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whichever managed class owns the peer runs its
			// own implementation.
			__this.AddConnectedDeviceEventsListener (p0);
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID. It is kept per instance because it is resolved
		/// against class_ref, the class of this particular wrapped object.
		/// </summary>
		IntPtr id_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		public unsafe void AddConnectedDeviceEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener p0)
		{
			// Resolved once, on the first call. The signature string says the method takes one
			// listener and returns void; it must match the Java declaration exactly, or
			// GetMethodID fails.
			if (id_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ == IntPtr.Zero)
				id_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ = JNIEnv.GetMethodID (class_ref, "addConnectedDeviceEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V");
			// One JValue slot per Java argument, allocated on the stack, so nothing is left to
			// free after the call.
			JValue* __args = stackalloc JValue [1];
			// A null listener reaches Java as a null reference (IntPtr.Zero). Otherwise the
			// listener's existing Java handle is passed directly, without creating a new
			// reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Blocks until the Java method returns; anything it does with the listener happens
			// before this call completes.
			JNIEnv.CallVoidMethod (Handle, id_addConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_, __args);
		}

		/// <summary>
		/// Uses the same lazy, shared caching scheme as the connected-device delegate, here for
		/// addScanEventsListener.
		/// </summary>
		static Delegate cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		static Delegate GetAddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler ()
		{
			if (cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ == null)
				cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_);
			return cb_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		}

		/// <summary>
		/// Mirrors n_AddConnectedDeviceEventsListener, except that the incoming reference is looked
		/// up as a scan events listener.
		/// </summary>
		static void n_AddScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddScanEventsListener (p0);
		}

		IntPtr id_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		public unsafe void AddScanEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener p0)
		{
			if (id_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ == IntPtr.Zero)
				id_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ = JNIEnv.GetMethodID (class_ref, "addScanEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null rule as the other listener calls: a null listener becomes a Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_, __args);
		}

		/// <summary>
		/// Cached delegate for close. Unlike the listener methods, close takes no argument and
		/// hands its int result back to Java.
		/// </summary>
		static Delegate cb_close;
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the managed Close goes back to Java unchanged; its meaning is left to
			// the implementation.
			return __this.Close ();
		}

		IntPtr id_close;
		/// <summary>
		/// Takes no arguments, so no JValue buffer is needed. CallIntMethod returns the Java int
		/// exactly as the Java method produced it.
		/// </summary>
		public unsafe int Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()I");
			return JNIEnv.CallIntMethod (Handle, id_close);
		}

		static Delegate cb_connect_Ljava_lang_String_;
		static Delegate GetConnect_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Connect_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes a Java string reference and converts it into a managed string before calling the
		/// implementation.
		/// </summary>
		static bool n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString makes a managed copy of the text. DoNotTransfer leaves the caller's string
			// reference alive for the caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Connect (p0);
		}

		IntPtr id_connect_Ljava_lang_String_;
		/// <summary>
		/// Converts p0 into a temporary Java string, calls connect, and releases that string before
		/// returning the Java boolean.
		/// </summary>
		public unsafe bool Connect (string p0)
		{
			if (id_connect_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;)Z");
			// NewString creates the Java string as a local reference that lives only for this
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is stored before DeleteLocalRef so the temporary string can be freed
			// while its value is still needed for the return. Without the delete, each call would
			// leave one more local reference behind until the JNI frame ends.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_connect_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments to convert, so only the peer for native__this is looked up.
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		IntPtr id_disconnect;
		/// <summary>
		/// Disconnect takes no arguments and returns nothing, so the cached method ID is all it
		/// needs.
		/// </summary>
		public unsafe void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disconnect);
		}

		static Delegate cb_discoverServices;
		static Delegate GetDiscoverServicesHandler ()
		{
			if (cb_discoverServices == null)
				cb_discoverServices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DiscoverServices);
			return cb_discoverServices;
		}

		static int n_DiscoverServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiscoverServices ();
		}

		IntPtr id_discoverServices;
		/// <summary>
		/// DiscoverServices hands the Java int back to its caller unchanged, the same way Close
		/// does.
		/// </summary>
		public unsafe int DiscoverServices ()
		{
			if (id_discoverServices == IntPtr.Zero)
				id_discoverServices = JNIEnv.GetMethodID (class_ref, "discoverServices", "()I");
			return JNIEnv.CallIntMethod (Handle, id_discoverServices);
		}

		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Init);
			return cb_init;
		}

		static int n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Init ();
		}

		IntPtr id_init;
		/// <summary>
		/// Init follows the same no-argument pattern; its int result is passed through untouched.
		/// </summary>
		public unsafe int Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()I");
			return JNIEnv.CallIntMethod (Handle, id_init);
		}

		static Delegate cb_optimizeConnection;
		static Delegate GetOptimizeConnectionHandler ()
		{
			if (cb_optimizeConnection == null)
				cb_optimizeConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OptimizeConnection);
			return cb_optimizeConnection;
		}

		static void n_OptimizeConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OptimizeConnection ();
		}

		IntPtr id_optimizeConnection;
		/// <summary>
		/// Another no-argument void call; only the method ID lookup happens on the first use.
		/// </summary>
		public unsafe void OptimizeConnection ()
		{
			if (id_optimizeConnection == IntPtr.Zero)
				id_optimizeConnection = JNIEnv.GetMethodID (class_ref, "optimizeConnection", "()V");
			JNIEnv.CallVoidMethod (Handle, id_optimizeConnection);
		}

		/// <summary>
		/// Cached delegate for readCharacteristic, whose single argument is a characteristic object
		/// rather than a listener.
		/// </summary>
		static Delegate cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_;
		static Delegate GetReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Handler ()
		{
			if (cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ == null)
				cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_);
			return cb_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_;
		}

		static void n_ReadCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadCharacteristic (p0);
		}

		IntPtr id_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_;
		/// <summary>
		/// Passes the characteristic's Java handle, or null, to readCharacteristic.
		/// </summary>
		public unsafe void ReadCharacteristic (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic p0)
		{
			if (id_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ == IntPtr.Zero)
				id_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ = JNIEnv.GetMethodID (class_ref, "readCharacteristic", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;)V");
			JValue* __args = stackalloc JValue [1];
			// The (object) cast forces a plain reference comparison with null, so no == operator
			// defined on BleAbstractionCharacteristic takes part in the check.
			__args [0] = new JValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_readCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_, __args);
		}

		static Delegate cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		static Delegate GetRemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_Handler ()
		{
			if (cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ == null)
				cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_);
			return cb_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		}

		static void n_RemoveConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConnectedDeviceEventsListener (p0);
		}

		IntPtr id_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_;
		/// <summary>
		/// Passes the listener's existing handle, just as AddConnectedDeviceEventsListener does.
		/// Removing the same managed listener object therefore hands Java the same Java object it
		/// received when the listener was added.
		/// </summary>
		public unsafe void RemoveConnectedDeviceEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListener p0)
		{
			if (id_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ == IntPtr.Zero)
				id_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_ = JNIEnv.GetMethodID (class_ref, "removeConnectedDeviceEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeConnectedDeviceEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionConnectedDeviceEventsListener_, __args);
		}

		static Delegate cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		static Delegate GetRemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_Handler ()
		{
			if (cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ == null)
				cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_);
			return cb_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		}

		static void n_RemoveScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveScanEventsListener (p0);
		}

		IntPtr id_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_;
		/// <summary>
		/// Scan-listener counterpart of RemoveConnectedDeviceEventsListener, with the same null and
		/// handle rules.
		/// </summary>
		public unsafe void RemoveScanEventsListener (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListener p0)
		{
			if (id_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ == IntPtr.Zero)
				id_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_ = JNIEnv.GetMethodID (class_ref, "removeScanEventsListener", "(Lcom/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeScanEventsListener_Lcom_weltavia_cymenex_bleapi_blemanager_IBleAbstractionScanEventsListener_, __args);
		}

		/// <summary>
		/// Delegate for a callback that takes a characteristic reference plus a Java boolean and
		/// returns a boolean.
		/// </summary>
		static Delegate cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z;
		static Delegate GetSetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_ZHandler ()
		{
			if (cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z == null)
				cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_SetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z);
			return cb_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z;
		}

		/// <summary>
		/// p1 arrives as a plain bool rather than a handle, so only p0 needs a peer lookup.
		/// </summary>
		static bool n_SetCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharacteristicNotification (p0, p1);
		}

		IntPtr id_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z;
		/// <summary>
		/// Sends the characteristic and a flag to setCharacteristicNotification and returns Java's
		/// boolean answer.
		/// </summary>
		public unsafe bool SetCharacteristicNotification (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic p0, bool p1)
		{
			if (id_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z == IntPtr.Zero)
				id_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z = JNIEnv.GetMethodID (class_ref, "setCharacteristicNotification", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;Z)Z");
			// Two slots: the characteristic handle (or null) in slot 0, and p1 as a Java boolean
			// in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_setCharacteristicNotification_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_Z, __args);
		}

		/// <summary>
		/// The Java interface has two overloads named startScan. The delegate and method ID fields
		/// are keyed by signature: this one covers the string-plus-long form, and cb_startScan_J
		/// covers the long-only form.
		/// </summary>
		static Delegate cb_startScan_Ljava_lang_String_J;
		static Delegate GetStartScan_Ljava_lang_String_JHandler ()
		{
			if (cb_startScan_Ljava_lang_String_J == null)
				cb_startScan_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_StartScan_Ljava_lang_String_J);
			return cb_startScan_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long argument arrives by value; only the string needs converting, through GetString,
		/// as in n_Connect.
		/// </summary>
		static int n_StartScan_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartScan (p0, p1);
		}

		IntPtr id_startScan_Ljava_lang_String_J;
		/// <summary>
		/// For example, StartScan("a", 5000) resolves the String-and-long overload, creates a
		/// temporary Java string for "a", passes 5000 as a Java long, and returns the int result
		/// after freeing the string.
		/// </summary>
		public unsafe int StartScan (string p0, long p1)
		{
			if (id_startScan_Ljava_lang_String_J == IntPtr.Zero)
				id_startScan_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "startScan", "(Ljava/lang/String;J)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The long goes in as a 64-bit Java long without any conversion.
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallIntMethod (Handle, id_startScan_Ljava_lang_String_J, __args);
			// Frees the temporary Java string after the call, for the same reason as in Connect.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_startScan_J;
		static Delegate GetStartScan_JHandler ()
		{
			if (cb_startScan_J == null)
				cb_startScan_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_StartScan_J);
			return cb_startScan_J;
		}

		/// <summary>
		/// Called by Java for the long-only overload. The managed StartScan(long) is chosen by C#
		/// overload resolution on the long argument.
		/// </summary>
		static int n_StartScan_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartScan (p0);
		}

		IntPtr id_startScan_J;
		/// <summary>
		/// The long-only overload. Because its signature differs, it has its own cached ID, and
		/// calling one overload never resolves the other.
		/// </summary>
		public unsafe int StartScan (long p0)
		{
			if (id_startScan_J == IntPtr.Zero)
				id_startScan_J = JNIEnv.GetMethodID (class_ref, "startScan", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_startScan_J, __args);
		}

		static Delegate cb_stopScan;
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopScan);
			return cb_stopScan;
		}

		static int n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopScan ();
		}

		IntPtr id_stopScan;
		/// <summary>
		/// StopScan takes no arguments and passes back the Java int unchanged.
		/// </summary>
		public unsafe int StopScan ()
		{
			if (id_stopScan == IntPtr.Zero)
				id_stopScan = JNIEnv.GetMethodID (class_ref, "stopScan", "()I");
			return JNIEnv.CallIntMethod (Handle, id_stopScan);
		}

		/// <summary>
		/// Delegate for a callback that carries a characteristic, a byte array and an int, and
		/// returns nothing.
		/// </summary>
		static Delegate cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI;
		static Delegate GetWriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBIHandler ()
		{
			if (cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI == null)
				cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_WriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI);
			return cb_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI;
		}

		static void n_WriteCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array, and the implementation
			// works on that copy.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteCharacteristic (p0, p1, p2);
			// After the call, the managed array is copied back into the Java array, so any changes
			// the implementation makes to the bytes become visible to the Java caller. A null p1
			// skips the copy-back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		IntPtr id_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI;
		/// <summary>
		/// Copies p1 into a new Java array, calls writeCharacteristic with p2 as a Java int, and
		/// then copies the Java array's contents back into p1.
		/// </summary>
		public unsafe void WriteCharacteristic (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionCharacteristic p0, byte[] p1, int p2)
		{
			if (id_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI == IntPtr.Zero)
				id_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI = JNIEnv.GetMethodID (class_ref, "writeCharacteristic", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionCharacteristic;[BI)V");
			// NewArray creates a new Java byte array holding a copy of p1, as a local reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_writeCharacteristic_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionCharacteristic_arrayBI, __args);
			// Copy-back example: with p1 = {1, 2, 3}, if the Java method sets element 0 to 9, p1
			// reads {9, 2, 3} after return. The local reference is released only inside this
			// branch, after the copy has finished.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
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
		/// Same flow as the writeCharacteristic callback: a descriptor instead of a characteristic,
		/// and no int argument.
		/// </summary>
		static void n_WriteDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionDescriptor p0 = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteDescriptor (p0, p1);
			// Copies the implementation's changes to the bytes back to Java, as
			// n_WriteCharacteristic does.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		IntPtr id_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB;
		/// <summary>
		/// Same copy-in and copy-out array handling as WriteCharacteristic, for a descriptor and a
		/// byte array only.
		/// </summary>
		public unsafe void WriteDescriptor (global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionDescriptor p0, byte[] p1)
		{
			if (id_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB == IntPtr.Zero)
				id_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB = JNIEnv.GetMethodID (class_ref, "writeDescriptor", "(Lcom/weltavia/cymenex/bleapi/blemanager/BleAbstractionDescriptor;[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_writeDescriptor_Lcom_weltavia_cymenex_bleapi_blemanager_BleAbstractionDescriptor_arrayB, __args);
			// With a non-null p1, Java's changes to the array are copied into p1 before the
			// temporary array reference is released.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Peer member table for the Java interface type, shared by all instances. It supplies
		/// java_class_ref for Validate and the managed peer type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstraction", typeof (IBleAbstractionInvoker));
		/// <summary>
		/// Handle of the interface class itself. This differs from class_ref, which is the class of
		/// one specific wrapped object.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Returns the shared interface member table rather than a per-instance one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class to the Java.Lang.Object base, which is
		/// class_ref rather than the interface class. It reads as zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is IBleAbstractionInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
