/*
 * Managed peer of the Java class BleAbstractionDescriptor: it carries the JNI handle of a Java
 * object and adds no methods or properties. DoNotGenerateAcw in the Register attribute means the
 * Java class is taken as it is, and no Java wrapper class is made for it.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionDescriptor']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/BleAbstractionDescriptor", DoNotGenerateAcw=true)]
	public partial class BleAbstractionDescriptor : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference and the method lookups for this type; it is created once,
		/// and each accessor below shares it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/blemanager/BleAbstractionDescriptor", typeof (BleAbstractionDescriptor));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used with ThresholdType to choose between a virtual Java call and a call to exactly
			// this class's implementation.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime uses this, when it hands over an existing Java object; transfer sets
		/// who owns the JNI reference afterwards.
		/// </summary>
		protected BleAbstractionDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
