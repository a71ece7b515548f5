/*
 * Exposes a Java timer class to C# through JNI. Each of the seven wrapper methods packs its short
 * arguments into a JNI argument block and calls the Java method registered under the same name and
 * descriptor. A matching static n_ callback lets calls made from Java reach C# overrides. Every
 * lookup goes through the single static _members table, keyed by the Java class name. The
 * constants mirror Java static fields through their Register names.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/TlTmr", DoNotGenerateAcw=true)]
	public class TlTmr : global::Java.Lang.Object {
		/// <summary>
		/// These are C# consts, so callers copy the values in when they compile; changing one here
		/// leaves the Java field untouched and callers keep the old value until they are rebuilt.
		/// </summary>
		[Register ("DFT_RXACTIVITYTIMEOUT_MS")]
		public const short DftRxactivitytimeoutMs = 2000;

		[Register ("DFT_RXCTRLTIMEOUT_MS")]
		public const short DftRxctrltimeoutMs = 100;

		[Register ("DFT_RXDATATIMEOUT_MS")]
		public const short DftRxdatatimeoutMs = 800;

		[Register ("DFT_TXLATENCY_MS")]
		public const short DftTxlatencyMs = 100;

		[Register ("DFT_TXTIMEOUT_MS")]
		public const short DftTxtimeoutMs = 100;

		[Register ("DFT_TXTRIGGERCTRLFRM_MS")]
		public const short DftTxtriggerctrlfrmMs = 100;

		[Register ("DFT_TXUNACKDFRAME_LIMIT")]
		public const short DftTxunackdframeLimit = 8;

		[Register ("MIN_TXLATENCY_MS")]
		public const short MinTxlatencyMs = 10;

		/// <summary>
		/// TlTimercnt is 5, one more than the largest of the five TL_TMR values below (0 to 4), so
		/// a loop from 0 while below TlTimercnt visits each of those values once.
		/// </summary>
		[Register ("TL_TIMERCNT")]
		public const short TlTimercnt = 5;

		[Register ("TL_TMRRXACTIVITYTIMEOUT")]
		public const short TlTmrrxactivitytimeout = 4;

		[Register ("TL_TMRRXCTRLTIMEOUT")]
		public const short TlTmrrxctrltimeout = 3;

		[Register ("TL_TMRRXDATATIMEOUT")]
		public const short TlTmrrxdatatimeout = 2;

		[Register ("TL_TMRTXTRIGGERCTRLFRM")]
		public const short TlTmrtxtriggerctrlfrm = 1;

		[Register ("TL_TMRTXTRIGGERDATAFRM")]
		public const short TlTmrtxtriggerdatafrm = 0;

		/// <summary>
		/// Holds the JNI class reference and cached method IDs that every property and call below
		/// reads; the JNI name must match the Java class, or the first lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/TlTmr", typeof (TlTmr));

		/// <summary>
		/// Returns the JNI handle of the Java class, the same handle ThresholdClass returns.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether this peer takes over the passed reference.
		/// </summary>
		protected TlTmr (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/constructor[@name='TlTmr' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TlTmr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java code created the object and is now building
			// its managed peer; making a second Java object here would orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() yields the subclass for a managed subclass, so creation targets that type
			// rather than TlTmr. SetHandle takes ownership of the returned local reference and
			// must run between Start and Finish, so the peer is bound before the ()V constructor
			// completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the Java-to-C# callback, built on first request by the handler below and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_tl_didAnyTmrTimeout;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the handler name in Tl_didAnyTmrTimeout's Register
		/// attribute when a managed subclass overrides that method, and registers the returned
		/// delegate as the native callback.
		/// </summary>
		static Delegate GetTl_didAnyTmrTimeoutHandler ()
		{
			if (cb_tl_didAnyTmrTimeout == null)
				cb_tl_didAnyTmrTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Tl_didAnyTmrTimeout);
			return cb_tl_didAnyTmrTimeout;
		}

		/// <summary>
		/// Runs when Java calls tl_didAnyTmrTimeout on an object that has a managed peer. It finds
		/// the peer without taking over the handle (DoNotTransfer) and dispatches virtually, so a
		/// C# override runs.
		/// </summary>
		static bool n_Tl_didAnyTmrTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Tl_didAnyTmrTimeout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/method[@name='tl_didAnyTmrTimeout' and count(parameter)=0]"
		[Register ("tl_didAnyTmrTimeout", "()Z", "GetTl_didAnyTmrTimeoutHandler")]
		public virtual unsafe bool Tl_didAnyTmrTimeout ()
		{
			// The key is the Java name plus its JNI descriptor; ()Z means no arguments and a
			// boolean result. Both parts must match the Java method for the lookup to succeed.
			const string __id = "tl_didAnyTmrTimeout.()Z";
			try {
				// The call is virtual when this object is exactly TlTmr and non-virtual for a
				// managed subclass, so an override that calls base reaches the Java body instead
				// of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_tl_forceTmrTimeout_S;
#pragma warning disable 0169
		static Delegate GetTl_forceTmrTimeout_SHandler ()
		{
			if (cb_tl_forceTmrTimeout_S == null)
				cb_tl_forceTmrTimeout_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_Tl_forceTmrTimeout_S);
			return cb_tl_forceTmrTimeout_S;
		}

		/// <summary>
		/// Forwards Java calls to the protected wrapper, so a subclass override receives them even
		/// though outside C# code cannot call the method.
		/// </summary>
		static void n_Tl_forceTmrTimeout_S (IntPtr jnienv, IntPtr native__this, short nInx)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tl_forceTmrTimeout (nInx);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/method[@name='tl_forceTmrTimeout' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("tl_forceTmrTimeout", "(S)V", "GetTl_forceTmrTimeout_SHandler")]
		protected virtual unsafe void Tl_forceTmrTimeout (short nInx)
		{
			// Descriptor (S)V means one short argument and no result.
			const string __id = "tl_forceTmrTimeout.(S)V";
			try {
				// One slot per parameter in descriptor order; the stack buffer lasts only for this
				// call.
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (nInx);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
			}
		}

		static Delegate cb_tl_isTmrTimeout_S;
#pragma warning disable 0169
		static Delegate GetTl_isTmrTimeout_SHandler ()
		{
			if (cb_tl_isTmrTimeout_S == null)
				cb_tl_isTmrTimeout_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_Z) n_Tl_isTmrTimeout_S);
			return cb_tl_isTmrTimeout_S;
		}

		/// <summary>
		/// Returns the override's result to Java as the boolean of descriptor (S)Z.
		/// </summary>
		static bool n_Tl_isTmrTimeout_S (IntPtr jnienv, IntPtr native__this, short nInx)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Tl_isTmrTimeout (nInx);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/method[@name='tl_isTmrTimeout' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("tl_isTmrTimeout", "(S)Z", "GetTl_isTmrTimeout_SHandler")]
		public virtual unsafe bool Tl_isTmrTimeout (short nInx)
		{
			const string __id = "tl_isTmrTimeout.(S)Z";
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (nInx);
				// nInx is passed through unchecked here.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __a);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_tl_stopRxTimers;
#pragma warning disable 0169
		static Delegate GetTl_stopRxTimersHandler ()
		{
			if (cb_tl_stopRxTimers == null)
				cb_tl_stopRxTimers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Tl_stopRxTimers);
			return cb_tl_stopRxTimers;
		}

		/// <summary>
		/// Same dispatch path as the other n_ callbacks: look up the peer, then call the virtual
		/// method.
		/// </summary>
		static void n_Tl_stopRxTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tl_stopRxTimers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/method[@name='tl_stopRxTimers' and count(parameter)=0]"
		[Register ("tl_stopRxTimers", "()V", "GetTl_stopRxTimersHandler")]
		public virtual unsafe void Tl_stopRxTimers ()
		{
			// No arguments, so null stands in for the argument block.
			const string __id = "tl_stopRxTimers.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_tl_stopTxTimers;
#pragma warning disable 0169
		static Delegate GetTl_stopTxTimersHandler ()
		{
			if (cb_tl_stopTxTimers == null)
				cb_tl_stopTxTimers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Tl_stopTxTimers);
			return cb_tl_stopTxTimers;
		}

		/// <summary>
		/// Entry from Java for tl_stopTxTimers; it reaches a C# override only after
		/// GetTl_stopTxTimersHandler has been registered for it.
		/// </summary>
		static void n_Tl_stopTxTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tl_stopTxTimers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/method[@name='tl_stopTxTimers' and count(parameter)=0]"
		[Register ("tl_stopTxTimers", "()V", "GetTl_stopTxTimersHandler")]
		public virtual unsafe void Tl_stopTxTimers ()
		{
			// Like Tl_stopRxTimers, this passes null as the argument block because the descriptor
			// ()V takes nothing.
			const string __id = "tl_stopTxTimers.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_tl_tmrStart_SS;
#pragma warning disable 0169
		static Delegate GetTl_tmrStart_SSHandler ()
		{
			if (cb_tl_tmrStart_SS == null)
				cb_tl_tmrStart_SS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSS_V) n_Tl_tmrStart_SS);
			return cb_tl_tmrStart_SS;
		}

		/// <summary>
		/// nInx and nMs arrive in Java parameter order and are passed on in that order.
		/// </summary>
		static void n_Tl_tmrStart_SS (IntPtr jnienv, IntPtr native__this, short nInx, short nMs)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tl_tmrStart (nInx, nMs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/method[@name='tl_tmrStart' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='short']]"
		[Register ("tl_tmrStart", "(SS)V", "GetTl_tmrStart_SSHandler")]
		public virtual unsafe void Tl_tmrStart (short nInx, short nMs)
		{
			// Both arguments are Java shorts, so nMs can be at most 32767; the largest default
			// shown, DftRxactivitytimeoutMs at 2000, fits.
			const string __id = "tl_tmrStart.(SS)V";
			try {
				// Slots follow the (SS) order. For example, Tl_tmrStart(TlTmrrxdatatimeout,
				// DftRxdatatimeoutMs) puts 2 in __a[0] and 800 in __a[1]; swapping the slots would
				// send 800 as nInx.
				JniArgumentValue* __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (nInx);
				__a [1] = new JniArgumentValue (nMs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
			}
		}

		static Delegate cb_tl_tmrTick_S;
#pragma warning disable 0169
		static Delegate GetTl_tmrTick_SHandler ()
		{
			if (cb_tl_tmrTick_S == null)
				cb_tl_tmrTick_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_Tl_tmrTick_S);
			return cb_tl_tmrTick_S;
		}

		/// <summary>
		/// nTmrTickMs comes straight from the Java caller and is passed on unchanged to the
		/// override.
		/// </summary>
		static void n_Tl_tmrTick_S (IntPtr jnienv, IntPtr native__this, short nTmrTickMs)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlTmr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tl_tmrTick (nTmrTickMs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlTmr']/method[@name='tl_tmrTick' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("tl_tmrTick", "(S)V", "GetTl_tmrTick_SHandler")]
		public virtual unsafe void Tl_tmrTick (short nTmrTickMs)
		{
			const string __id = "tl_tmrTick.(S)V";
			try {
				JniArgumentValue* __a = stackalloc JniArgumentValue [1];
				// The single short fills the only slot that descriptor (S)V calls for.
				__a [0] = new JniArgumentValue (nTmrTickMs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
			}
		}

	}
}
