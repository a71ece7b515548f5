/*
 * Exposes a Java TlSession object to C#. The four short counters and Info1Data are not stored on
 * the C# side: each get or set reads or writes the Java instance field through JNI, so any change
 * Java makes is visible on the next read. Method arguments and results use short, which matches
 * Java's signed 16-bit type. Virtual methods route Java callbacks to managed overrides through the
 * cached cb_ delegates and their n_ methods.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{

	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/TlSession", DoNotGenerateAcw=true)]
	public class TlSession : global::Java.Lang.Object {

		/// <summary>
		/// Compiled into callers as the literal 10. The Java class keeps its own copy, so the two
		/// must be kept equal by hand.
		/// </summary>
		[Register ("INFODATATXCNT")]
		public const short Infodatatxcnt = (short) 10;
		[Register ("info1Data")]
		public global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.InfoFrameData1 Info1Data {
			get {
				const string __id = "info1Data.Lcom/weltavia/cymenex/bleapi/bleproxi/InfoFrameData1;";
				// Each read performs a fresh JNI field access. TransferLocalRef hands the returned
				// local reference to the managed peer that GetObject returns.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.InfoFrameData1> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "info1Data.Lcom/weltavia/cymenex/bleapi/bleproxi/InfoFrameData1;";
				// A temporary local reference is created for value and released in the finally
				// block even if the write throws, so repeated sets do not fill the JNI local
				// reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("nInfoDataTxCnt")]
		public short NInfoDataTxCnt {
			get {
				const string __id = "nInfoDataTxCnt.S";
				// Read from Java on every access. The range is that of a Java short, -32768 to
				// 32767.
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "nInfoDataTxCnt.S";
				// Writes the Java field directly; no range check is applied on the C# side.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("nRxValidFrmCnt")]
		public short NRxValidFrmCnt {
			get {
				const string __id = "nRxValidFrmCnt.S";
				// Like the other counters, this value is not cached, so two reads in a row can
				// differ if Java updates the field between them.
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "nRxValidFrmCnt.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("nRxValidMsgCnt")]
		public short NRxValidMsgCnt {
			get {
				const string __id = "nRxValidMsgCnt.S";
				// Same live field access as the other counters, identified by the name and the S
				// (short) signature.
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "nRxValidMsgCnt.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("nTxValidMsgCnt")]
		public short NTxValidMsgCnt {
			get {
				const string __id = "nTxValidMsgCnt.S";
				// A getter and setter pair that maps straight onto the Java short field.
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "nTxValidMsgCnt.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Stays null until the runtime asks for the handler, which happens when a managed subclass
		/// overrides the method.
		/// </summary>
		static Delegate cb_tl_clearSessionData;
#pragma warning disable 0169
		static Delegate GetTl_clearSessionDataHandler ()
		{
			if (cb_tl_clearSessionData == null)
				cb_tl_clearSessionData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Tl_clearSessionData);
			return cb_tl_clearSessionData;
		}

		static void n_Tl_clearSessionData (IntPtr jnienv, IntPtr native__this)
		{
			// The reference comes from the Java caller and is not owned here, hence DoNotTransfer.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tl_clearSessionData ();
		}
#pragma warning restore 0169

		[Register ("tl_clearSessionData", "()V", "GetTl_clearSessionDataHandler")]
		public virtual unsafe void Tl_clearSessionData ()
		{
			const string __id = "tl_clearSessionData.()V";
			// Any clearing is done by the Java method; this wrapper passes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_tl_getDetConnConnInterval_SS;
#pragma warning disable 0169
		static Delegate GetTl_getDetConnConnInterval_SSHandler ()
		{
			if (cb_tl_getDetConnConnInterval_SS == null)
				cb_tl_getDetConnConnInterval_SS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSS_S) n_Tl_getDetConnConnInterval_SS);
			return cb_tl_getDetConnConnInterval_SS;
		}

		static short n_Tl_getDetConnConnInterval_SS (IntPtr jnienv, IntPtr native__this, short minValue, short maxValue)
		{
			// Arguments arrive as plain Java shorts, and the managed override's result is returned
			// to Java unchanged.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tl_getDetConnConnInterval (minValue, maxValue);
		}
#pragma warning restore 0169

		[Register ("tl_getDetConnConnInterval", "(SS)S", "GetTl_getDetConnConnInterval_SSHandler")]
		public virtual unsafe short Tl_getDetConnConnInterval (short minValue, short maxValue)
		{
			const string __id = "tl_getDetConnConnInterval.(SS)S";
			// Arguments are placed in Java parameter order, minValue then maxValue, to match the
			// (SS)S signature. Swapping them would change the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minValue);
			__args [1] = new JniArgumentValue (maxValue);
			// Nonvirtual for managed subclasses, so an override that calls base reaches the Java
			// code instead of recursing.
			return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
		}

		static Delegate cb_tl_incrementRxValidMsgCnt;
#pragma warning disable 0169
		static Delegate GetTl_incrementRxValidMsgCntHandler ()
		{
			if (cb_tl_incrementRxValidMsgCnt == null)
				cb_tl_incrementRxValidMsgCnt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Tl_incrementRxValidMsgCnt);
			return cb_tl_incrementRxValidMsgCnt;
		}

		static void n_Tl_incrementRxValidMsgCnt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tl_incrementRxValidMsgCnt ();
		}
#pragma warning restore 0169

		[Register ("tl_incrementRxValidMsgCnt", "()V", "GetTl_incrementRxValidMsgCntHandler")]
		protected virtual unsafe void Tl_incrementRxValidMsgCnt ()
		{
			const string __id = "tl_incrementRxValidMsgCnt.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_tl_incrementTxValidMsgCnt;
#pragma warning disable 0169
		static Delegate GetTl_incrementTxValidMsgCntHandler ()
		{
			if (cb_tl_incrementTxValidMsgCnt == null)
				cb_tl_incrementTxValidMsgCnt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Tl_incrementTxValidMsgCnt);
			return cb_tl_incrementTxValidMsgCnt;
		}

		static void n_Tl_incrementTxValidMsgCnt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tl_incrementTxValidMsgCnt ();
		}
#pragma warning restore 0169

		[Register ("tl_incrementTxValidMsgCnt", "()V", "GetTl_incrementTxValidMsgCntHandler")]
		protected virtual unsafe void Tl_incrementTxValidMsgCnt ()
		{
			const string __id = "tl_incrementTxValidMsgCnt.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_tl_updateDetConnInterval_SSS;
#pragma warning disable 0169
		static Delegate GetTl_updateDetConnInterval_SSSHandler ()
		{
			if (cb_tl_updateDetConnInterval_SSS == null)
				cb_tl_updateDetConnInterval_SSS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSSS_V) n_Tl_updateDetConnInterval_SSS);
			return cb_tl_updateDetConnInterval_SSS;
		}

		static void n_Tl_updateDetConnInterval_SSS (IntPtr jnienv, IntPtr native__this, short nConnInterval, short minValue, short maxValue)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tl_updateDetConnInterval (nConnInterval, minValue, maxValue);
		}
#pragma warning restore 0169

		[Register ("tl_updateDetConnInterval", "(SSS)V", "GetTl_updateDetConnInterval_SSSHandler")]
		public virtual unsafe void Tl_updateDetConnInterval (short nConnInterval, short minValue, short maxValue)
		{
			const string __id = "tl_updateDetConnInterval.(SSS)V";
			// Three arguments in the order of the (SSS)V signature: nConnInterval, then minValue,
			// then maxValue.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nConnInterval);
			__args [1] = new JniArgumentValue (minValue);
			__args [2] = new JniArgumentValue (maxValue);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlSession']/constructor[@name='TlSession' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TlSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is wrapping a Java-created TlSession, so no extra
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class path string must match the Java class exactly; otherwise every field and
		/// method lookup through _members fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/TlSession", typeof (TlSession));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java TlSession, such as one returned from a Java
		/// method.
		/// </summary>
		protected TlSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
