/*
 * Wraps a Java frame type that extends TlFrame, with a parameterless constructor and one that
 * builds the frame from a byte array. Both constructors reach the Java constructor through the
 * shared _members table and bind the result to this wrapper. The array constructor passes the
 * caller's bytes as a temporary Java array and copies that array back afterward, so the caller's
 * array ends up holding whatever the Java constructor left in it.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <java-name>com/weltavia/cymenex/bleapi/bleproxi/FirstConsFrm</java-name>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/FirstConsFrm", DoNotGenerateAcw=true)]
	public partial class FirstConsFrm : global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlFrame {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/FirstConsFrm", typeof (FirstConsFrm));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java frame without creating one; transfer decides whether the
		/// reference becomes owned by this wrapper.
		/// </summary>
		protected FirstConsFrm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='FirstConsFrm']"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FirstConsFrm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already in place means the object is bound, so neither constructor body
			// creates another Java object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='FirstConsFrm']/constructor[@name='FirstConsFrm' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "([B)V", "")]
		public unsafe FirstConsFrm (byte[] vFrmData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies vFrmData into a new Java byte[] and returns a local reference, which the
			// finally block must free.
			IntPtr native_vFrmData = global::Android.Runtime.JNIEnv.NewArray (vFrmData);
			try {
				// There is one argument slot on the stack, matching the single byte[] in the ([B)V
				// signature. The pointer is valid only while this method runs.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_vFrmData);
				// The same ([B)V signature and argument slots go to both the Start and the Finish
				// step, so the Java constructor that runs is the byte[] overload.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
					// For a non-null array, the Java array's contents are copied back into
					// vFrmData and then its local reference is released. A null array skips both
					// steps.
					if (vFrmData != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_vFrmData, vFrmData);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vFrmData);
					}
				// Keeps vFrmData reachable until the copy-back has finished.
				GC.KeepAlive (vFrmData);
			}
		}
	}
}
