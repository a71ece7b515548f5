/*
 * Wraps a Java class of bootloader definitions as a managed type that carries thirteen sbyte
 * constants and a parameterless constructor, with no methods of its own. The constants are literal
 * values compiled into each caller rather than fetched through JNI. They therefore match the Java
 * fields only while both sides list the same numbers. Object creation runs through the shared
 * _members table, which also backs the handle and type overrides that the base class reads.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <summary>
	/// <para>CTX40 Bootloader definitions. For details, refer to the document 'CTX40 Bootloader JSON-interface.pdf'</para>
	/// </summary>
	/// <java-name>com/weltavia/cymenex/bleapi/bleproxi/Ctx40_Bootloader</java-name>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx40_Bootloader", DoNotGenerateAcw=true)]
	public partial class Ctx40_Bootloader : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx40_Bootloader", typeof (Ctx40_Bootloader));

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved.
		/// </summary>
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
			// ThresholdClass and ThresholdType both return this class's own entries. Anything the
			// runtime decides from them therefore refers to this wrapper layer and not to
			// Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected Ctx40_Bootloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("CTX40_BOOTLOADER_ID")]
		 public const sbyte Ctx40BootloaderId = (sbyte) 64;

		[global::Android.Runtime.Register ("CTX40_COMMAND_UPGRADE")]
		public const sbyte Ctx40CommandUpgrade = (sbyte) 82;

		[global::Android.Runtime.Register ("CTX40_COMPUTE_MEM_CRC32")]
		public const sbyte Ctx40ComputeMemCrc32 = (sbyte) 84;

		[global::Android.Runtime.Register ("CTX40_GET_BL_CAP")]
		public const sbyte Ctx40GetBlCap = (sbyte) 97;

		[global::Android.Runtime.Register ("CTX40_GET_BL_RS")]
		public const sbyte Ctx40GetBlRs = (sbyte) 98;

		[global::Android.Runtime.Register ("CTX40_GET_BL_TS")]
		public const sbyte Ctx40GetBlTs = (sbyte) 96;

		/// <summary>
		/// This holds 0, the same as the default of an sbyte, so an sbyte field that was never
		/// assigned reads as this constant.
		/// </summary>
		[global::Android.Runtime.Register ("CTX40_GET_FLASH_DESCRIPTOR")]
		 public const sbyte Ctx40GetFlashDescriptor = (sbyte) 0;

		[global::Android.Runtime.Register ("CTX40_GET_UPDATE_STATE")]
		public const sbyte Ctx40GetUpdateState = (sbyte) 83;

		[global::Android.Runtime.Register ("CTX40_LEAVE_BOOTLOADER_MODE")]
		 public const sbyte Ctx40LeaveBootloaderMode = (sbyte) 4;

		[global::Android.Runtime.Register ("CTX40_READ_NV_MEM")]
		public const sbyte Ctx40ReadNvMem = (sbyte) 80;

		/// <java-name>CTX40_SET_DEV_ADDR</java-name>
		[global::Android.Runtime.Register ("CTX40_SET_DEV_ADDR")]
		 public const sbyte Ctx40SetDevAddr = (sbyte) 5;

		[global::Android.Runtime.Register ("CTX40_SET_MAX_UPTIME_MS")]
		public const sbyte Ctx40SetMaxUptimeMs = (sbyte) 85;

		[global::Android.Runtime.Register ("CTX40_WRITE_NV_MEM")]
		public const sbyte Ctx40WriteNvMem = (sbyte) 81;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx40_Bootloader']"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Ctx40_Bootloader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set before this body runs. Returning then avoids creating a
			// second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object, and SetHandle binds it to this wrapper,
			// taking over the local reference. FinishCreateInstance then completes construction
			// using this wrapper, so it needs the handle already set and the three steps must stay
			// in this order.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
