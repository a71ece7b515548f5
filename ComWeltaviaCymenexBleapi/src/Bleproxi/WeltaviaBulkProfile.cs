/*
 * Gives .NET a wrapper for a Java class that exposes nothing beyond construction. The public
 * constructor creates a new Java object and binds this wrapper to it. The protected one wraps a
 * Java reference that already exists. Both go through the shared _members table, which also backs
 * the handle and type overrides that the base class reads.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <java-name>com/weltavia/cymenex/bleapi/bleproxi/WeltaviaBulkProfile</java-name>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/WeltaviaBulkProfile", DoNotGenerateAcw=true)]
	public partial class WeltaviaBulkProfile : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table keyed by the JNI class name and this type, resolving the Java class for
		/// construction and handles.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/WeltaviaBulkProfile", typeof (WeltaviaBulkProfile));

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

		protected WeltaviaBulkProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='WeltaviaBulkProfile']"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe WeltaviaBulkProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set before this body means the wrapper is bound, so no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The object is created, then bound to this wrapper with its local reference taken
			// over, then finished. FinishCreateInstance uses this wrapper, so SetHandle must come
			// first.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
