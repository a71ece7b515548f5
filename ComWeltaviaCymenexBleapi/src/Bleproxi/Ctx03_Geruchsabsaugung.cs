/*
 * Exposes a Java class that holds three byte constants and no methods: its own ID, 3, and the
 * fan-level codes 0 for get and 1 for set. It passes one static JniPeerMembers descriptor to
 * Java.Lang.Object. One constructor wraps an existing Java reference, and the other creates a new
 * Java object in three ordered steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx03_Geruchsabsaugung']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx03_Geruchsabsaugung", DoNotGenerateAcw=true)]
	public class Ctx03_Geruchsabsaugung : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx03_Geruchsabsaugung']/field[@name='CTX03_GERUCHSABSAUGUNG_ID']"
		[Register ("CTX03_GERUCHSABSAUGUNG_ID")] public const sbyte Ctx03GeruchsabsaugungId = (sbyte) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx03_Geruchsabsaugung']/field[@name='CTX03_GET_FAN_LEVEL']"
		[Register ("CTX03_GET_FAN_LEVEL")] public const sbyte Ctx03GetFanLevel = (sbyte) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx03_Geruchsabsaugung']/field[@name='CTX03_SET_FAN_LEVEL']"
		[Register ("CTX03_SET_FAN_LEVEL")] public const sbyte Ctx03SetFanLevel = (sbyte) 1;

		/// <summary>
		/// Returns the JNI class handle held by this class's _members. It must stay undeleted,
		/// because every lookup on this class reuses it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points Java.Lang.Object at this class's descriptor so that members resolve on the
		/// Ctx03_Geruchsabsaugung Java class.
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
			// Reports typeof(Ctx03_Geruchsabsaugung) whatever the runtime subclass is.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used for an object that already exists on the Java side; transfer governs who owns
		/// javaReference.
		/// </summary>
		protected Ctx03_Geruchsabsaugung (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx03_Geruchsabsaugung']/constructor[@name='Ctx03_Geruchsabsaugung' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ctx03_Geruchsabsaugung () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set only when the peer is being attached to a Java-created object,
			// and then no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference in __r between the start and finish
			// calls.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Supplies the JNI name and managed type that every member above resolves through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx03_Geruchsabsaugung", typeof (Ctx03_Geruchsabsaugung));
	}
}
