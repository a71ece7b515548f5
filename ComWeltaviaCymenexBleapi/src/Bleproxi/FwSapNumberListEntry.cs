/*
 * Presents a Java object holding a node address and a string number as a .NET object. Its two
 * properties read and write the Java fields directly over JNI on every access, with nothing cached
 * on the managed side. Deserialize passes a byte array and a length to the Java deserialize
 * method, copying the array in and back out. The connector named in Deserialize's Register
 * attribute gives the runtime a delegate to n_Deserialize_arrayBI. That callback finds the managed
 * wrapper and calls the virtual Deserialize, so when Java calls deserialize on a managed subclass,
 * the subclass override is what runs.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <summary>
	/// <para>FwSapNumberListEntry class mapping the c++ struct 'FW_SAP_NUMBER_LIST_ENTRY_TAG'.</para>
	/// </summary>
	/// <java-name>com/weltavia/cymenex/bleapi/bleproxi/FwSapNumberListEntry</java-name>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/FwSapNumberListEntry", DoNotGenerateAcw=true)]
	public partial class FwSapNumberListEntry : global::Java.Lang.Object {

		/// <summary>
		/// One table per class caches the field and method lookups that every property and call
		/// below relies on.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/FwSapNumberListEntry", typeof (FwSapNumberListEntry));

		/// <summary>
		/// Backed by the Java int field with signature I, so each get or set is a single JNI field
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("nNodeAddr")]
		public int NNodeAddr {
			get { return _members.InstanceFields.GetInt32Value ("nNodeAddr.I", this); }
			set { _members.InstanceFields.SetValue ("nNodeAddr.I", this, value); }
		}

		[global::Android.Runtime.Register ("sFwSapNumber")]
		public string SFwSapNumber {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef lets GetString
				// turn it into a .NET string and release that reference.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("sFwSapNumber.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each set makes a new Java string and frees its local reference in finally. The
				// Java field keeps its own reference, so the stored value survives the delete.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("sFwSapNumber.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		protected FwSapNumberListEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='FwSapNumberListEntry']"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FwSapNumberListEntry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for calls from Java into .NET. It is created on the first request and
		/// reused afterward.
		/// </summary>
		static Delegate cb_deserialize_arrayBI;
#pragma warning disable 0169
		static Delegate GetDeserialize_arrayBIHandler ()
		{
			if (cb_deserialize_arrayBI == null)
				cb_deserialize_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Deserialize_arrayBI);
			return cb_deserialize_arrayBI;
		}

		static void n_Deserialize_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_ser, int len)
		{
			// Finds the managed wrapper for the Java receiver without taking over its reference.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array, and the managed Deserialize works on
			// that copy.
			byte[] ser = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_ser, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Deserialize (ser, len);
			// Writes the managed copy back so that changes made by an override reach the Java
			// caller's array.
			if (ser != null)
				global::Android.Runtime.JNIEnv.CopyArray (ser, native_ser);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='FwSapNumberListEntry']/method[@name='deserialize' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("deserialize", "([BI)V", "GetDeserialize_arrayBIHandler")]
		public virtual unsafe void Deserialize (byte[] ser, int len)
		{
			// Copies ser into a temporary Java array. len is passed unchanged, and how it relates
			// to the array is up to the Java method.
			IntPtr native_ser = global::Android.Runtime.JNIEnv.NewArray (ser);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_ser);
				__args [1] = new global::Java.Interop.JniArgumentValue (len);
				// Dispatches through the Java object by the name and signature deserialize.([BI)V,
				// which must match the Java method exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deserialize.([BI)V", this, __args);
			} finally {
					// Copies any changes the Java method made back into ser and then frees the
					// temporary array. When ser is null, both steps are skipped.
					if (ser != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_ser, ser);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ser);
					}
				GC.KeepAlive (ser);
			}
		}
	}
}
