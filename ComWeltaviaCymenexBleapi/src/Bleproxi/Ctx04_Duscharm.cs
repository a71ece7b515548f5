/*
 * Exposes a Java class with five byte constants and no methods: ID 4, arm-position get and set at
 * 0 and 1, and a table get and set at -128 and -127. Taken as unsigned bytes, those last two read
 * as 128 and 129 (0x80 and 0x81). A static JniPeerMembers descriptor feeds the overrides. The
 * public constructor obtains, binds and finishes a new Java object, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx04_Duscharm']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx04_Duscharm", DoNotGenerateAcw=true)]
	public class Ctx04_Duscharm : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx04_Duscharm']/field[@name='CTX04_DUSCHARM_ID']"
		[Register ("CTX04_DUSCHARM_ID")] public const sbyte Ctx04DuscharmId = (sbyte) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx04_Duscharm']/field[@name='CTX04_GET_ARM_POSITION']"
		[Register ("CTX04_GET_ARM_POSITION")] public const sbyte Ctx04GetArmPosition = (sbyte) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx04_Duscharm']/field[@name='CTX04_GET_ARM_POS_TO_LEN_ALLOC_TABLE']"
		[Register ("CTX04_GET_ARM_POS_TO_LEN_ALLOC_TABLE")] public const sbyte Ctx04GetArmPosToLenAllocTable = (sbyte) -128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx04_Duscharm']/field[@name='CTX04_SET_ARM_POSITION']"
		[Register ("CTX04_SET_ARM_POSITION")] public const sbyte Ctx04SetArmPosition = (sbyte) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx04_Duscharm']/field[@name='CTX04_SET_ARM_POS_TO_LEN_ALLOC_TABLE']"
		[Register ("CTX04_SET_ARM_POS_TO_LEN_ALLOC_TABLE")] public const sbyte Ctx04SetArmPosToLenAllocTable = (sbyte) -127;

		/// <summary>
		/// Returns the handle of the Ctx04_Duscharm Java class held by _members; it is shared by
		/// every caller and must not be deleted.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's descriptor so that member lookups target its own Java class rather
		/// than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Fixed to typeof(Ctx04_Duscharm) through _members, even for an instance of a
			// subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a reference that already exists and creates no Java object.
		/// </summary>
		protected Ctx04_Duscharm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx04_Duscharm']/constructor[@name='Ctx04_Duscharm' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ctx04_Duscharm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns when the managed peer is being attached to an object that the Java side
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Obtains the new Java object for ()V, using GetType() so that a subclass maps to its
			// own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction only after SetHandle has bound the object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx04_Duscharm", typeof (Ctx04_Duscharm));
	}
}
