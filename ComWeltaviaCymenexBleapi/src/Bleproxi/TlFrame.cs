/*
 * Exposes the Java frame class to C#. The constants mirror Java static finals, and each method
 * forwards through JNI using the shared _members lookup table. SerializeHdr and CreateTlFrame copy
 * byte arrays across the boundary, so the caller always works with managed copies rather than the
 * Java arrays themselves. SerializeHdr is virtual: when a managed subclass overrides it, Java
 * reaches the override through GetSerializeHdrHandler and n_SerializeHdr, while the base
 * implementation still calls the Java method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{

	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/TlFrame", DoNotGenerateAcw=true)]
	public class TlFrame : global::Java.Lang.Object {

		/// <summary>
		/// These constants are copied into calling code at compile time. Editing a value here does
		/// not change what the Java class does, so the two sides must be kept in agreement.
		/// </summary>
		[Register ("ACKBITMAPSIZE")]
		public const short Ackbitmapsize = (short) 8;
		[Register ("BLE_PAYLOADLEN")]
		public const short BlePayloadlen = (short) 20;
		[Register ("FRMID_CONS")]
		public const sbyte FrmidCons = (sbyte) 2;
		[Register ("FRMID_CTRL")]
		public const sbyte FrmidCtrl = (sbyte) 3;
		[Register ("FRMID_FIRST")]
		public const sbyte FrmidFirst = (sbyte) 1;
		[Register ("FRMID_INFO")]
		public const sbyte FrmidInfo = (sbyte) 4;
		[Register ("FRMID_SINGLE")]
		public const sbyte FrmidSingle = (sbyte) 0;
		[Register ("TL_FIRSTCONSFRAME_PAYLOAD")]
		public const short TlFirstconsframePayload = (short) 18;
		[Register ("TL_SINGLEFRAME_PAYLOAD")]
		public const short TlSingleframePayload = (short) 19;
		[Register ("TXBACKLOGSIZE")]
		public const short Txbacklogsize = (short) 64;

		/// <summary>
		/// Built once, on the first request from the runtime, and reused for every later callback.
		/// </summary>
		static Delegate cb_serializeHdr;
#pragma warning disable 0169
		static Delegate GetSerializeHdrHandler ()
		{
			if (cb_serializeHdr == null)
				cb_serializeHdr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SerializeHdr);
			return cb_serializeHdr;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the borrowed reference. It then runs
		/// the possibly overridden SerializeHdr and returns a new Java array holding a copy of the
		/// result bytes.
		/// </summary>
		static IntPtr n_SerializeHdr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlFrame __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.SerializeHdr ());
		}
#pragma warning restore 0169

		[Register ("serializeHdr", "()[B", "GetSerializeHdrHandler")]
		public virtual unsafe byte[] SerializeHdr ()
		{
			const string __id = "serializeHdr.()[B";
			// A virtual Java call is made only when this object is exactly a TlFrame. For a
			// managed subclass the Java implementation is called nonvirtually, so an override that
			// calls base.SerializeHdr does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetArray release the returned local reference after it copies
			// the elements into a new managed byte array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("createTlFrame", "([B)Lcom/weltavia/cymenex/bleapi/bleproxi/TlFrame;", "")]
		public static unsafe TlFrame CreateTlFrame (byte[] vFrmData)
		{
			const string __id = "createTlFrame.([B)Lcom/weltavia/cymenex/bleapi/bleproxi/TlFrame;";
			// The Java method receives a copy of vFrmData, not the managed array itself.
			IntPtr native_vFrmData = JNIEnv.NewArray (vFrmData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vFrmData);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Any writes the Java method made to its array are copied back into vFrmData
				// before the local reference is freed. When the argument is null, both steps are
				// skipped.
				if (vFrmData != null) {
					JNIEnv.CopyArray (native_vFrmData, vFrmData);
					JNIEnv.DeleteLocalRef (native_vFrmData);
				}
				// Keeps vFrmData reachable until the call and the copy-back have both finished.
				global::System.GC.KeepAlive (vFrmData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlFrame']/method[@name='getFrameIdFromHeaderByte' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("getFrameIdFromHeaderByte", "(B)B", "")]
		public static unsafe sbyte GetFrameIdFromHeaderByte (sbyte hdr)
		{
			// Java byte is signed, so a header value of 0xC1 (193) must be passed as (sbyte)-63,
			// which is 193 minus 256.
			const string __id = "getFrameIdFromHeaderByte.(B)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hdr);
			var __rm = _members.StaticMethods.InvokeSByteMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlFrame']/constructor[@name='TlFrame' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TlFrame () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// constructed the instance and the runtime is now building its managed peer. In that
			// case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// GetType() is used rather than the class itself so that a managed subclass gets
				// its own Java counterpart. The handle must be set before FinishCreateInstance
				// runs the Java constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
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
		/// One table per class. It resolves Java method and field IDs from the name and signature
		/// strings passed as __id, and caches them for reuse.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/TlFrame", typeof (TlFrame));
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
		/// Used by the runtime to wrap an existing Java reference. The transfer value states
		/// whether this peer takes ownership of that reference.
		/// </summary>
		protected TlFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
