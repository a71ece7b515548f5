/*
 * Exposes a Java class to .NET as a managed wrapper that holds five sbyte constants and a
 * parameterless constructor. Every call to the Java side goes through the shared _members lookup
 * table. The constants are plain C# literals and are never read from Java. The public constructor
 * creates a new Java object and binds this wrapper to it, while the protected constructor wraps a
 * Java object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <summary>
	/// <para>gateway definitions. For details, refer to the document 'CTXGW_Gateway_JSON.pdf'</para>
	/// </summary>
	/// <java-name>com/weltavia/cymenex/bleapi/bleproxi/CTXGW_Gateway</java-name>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/CTXGW_Gateway", DoNotGenerateAcw=true)]
	public partial class CTXGW_Gateway : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table keyed by the JNI class name and this managed type. It resolves the Java
		/// class, and the handle, type and constructor members below all go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/CTXGW_Gateway", typeof (CTXGW_Gateway));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table so that the base Java.Lang.Object uses it instead of
			// a parent's.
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

		protected CTXGW_Gateway (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is the only negative value here. Each const is copied into calling code at build
		/// time, so changing one means rebuilding the callers, and nothing checks it against the
		/// Java field of the same name.
		/// </summary>
		[global::Android.Runtime.Register ("ADR_LOCAL_VIRT_GATEWAY")]
		 public const sbyte AdrLocalVirtGateway = (sbyte) -1;

		[global::Android.Runtime.Register ("CTX_GW_ENTER_NODE_ACCESS")]
		public const sbyte CtxGwEnterNodeAccess = (sbyte) 2;

		[global::Android.Runtime.Register ("CTX_GW_LEAVE_NODE_ACCESS")]
		public const sbyte CtxGwLeaveNodeAccess = (sbyte) 3;

		[global::Android.Runtime.Register ("CTX_GW_PCD_NULL")]
		public const sbyte CtxGwPcdNull = (sbyte) 0;

		[global::Android.Runtime.Register ("CTX_GW_SET_GW_MODE")]
		 public const sbyte CtxGwSetGwMode = (sbyte) 1;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='CTXGW_Gateway']"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CTXGW_Gateway () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set before this body runs, returning here stops a second Java
			// object from being created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
