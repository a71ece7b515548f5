/*
 * Wraps the Java TlMsgInCtl class so C# code can create an instance and call its reset method
 * through JNI. Construction and Reset both go through the static _members table. A managed
 * subclass that overrides Reset is reached from Java through GetResetHandler and n_Reset, while
 * the base Reset still calls the Java implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{

	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/TlMsgInCtl", DoNotGenerateAcw=true)]
	public class TlMsgInCtl : global::Java.Lang.Object {

		/// <summary>
		/// Created lazily on first use, then reused for every Java-to-managed reset callback.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame; this
			// peer must not free it.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlMsgInCtl __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlMsgInCtl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// Takes no arguments and returns nothing. For a managed subclass the Java method is
			// called nonvirtually, so calling base.Reset from an override does not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='TlMsgInCtl']/constructor[@name='TlMsgInCtl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TlMsgInCtl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime is building this peer for an object
			// Java already made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The handle must be attached before FinishCreateInstance runs the Java
				// no-argument constructor.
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/TlMsgInCtl", typeof (TlMsgInCtl));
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
		/// Lets the runtime wrap a reference that Java already holds, without calling a Java
		/// constructor.
		/// </summary>
		protected TlMsgInCtl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
