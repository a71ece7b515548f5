/*
 * Maps a Java object with four fields onto .NET properties: two chars, a node address and nTs.
 * Each property goes to its Java field over JNI on every access. Deserialize forwards a byte array
 * and a length to the Java deserialize method and copies the array back afterward. Calls also run
 * from Java into .NET: the connector in Deserialize's Register attribute supplies a cached
 * delegate to n_Deserialize_arrayBI, which resolves the managed wrapper and calls the virtual
 * Deserialize. An override in a managed subclass is therefore what Java reaches.
 */
using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	/// <summary>
	/// <para>FwVersionListEntry class mapping the c++ struct 'FW_VERSION_LIST_ENTRY_TAG'.</para>
	/// </summary>
	/// <java-name>com/weltavia/cymenex/bleapi/bleproxi/FwVersionListEntry</java-name>
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/FwVersionListEntry", DoNotGenerateAcw=true)]
	public partial class FwVersionListEntry : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table through which all four properties and both directions of Deserialize
		/// find their Java fields and methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/FwVersionListEntry", typeof (FwVersionListEntry));

		/// <summary>
		/// Java char maps to the 16-bit C# char, so the value is one UTF-16 unit and not a byte.
		/// CRsHi and CRsLo are separate fields, so reading both takes two JNI calls.
		/// </summary>
		[global::Android.Runtime.Register ("cRsHi")]
		public char CRsHi {
			get { return _members.InstanceFields.GetCharValue ("cRsHi.C", this); }
			set { _members.InstanceFields.SetValue ("cRsHi.C", this, value); }
		}

		[global::Android.Runtime.Register ("cRsLo")]
		public char CRsLo {
			get { return _members.InstanceFields.GetCharValue ("cRsLo.C", this); }
			set { _members.InstanceFields.SetValue ("cRsLo.C", this, value); }
		}

		/// <summary>
		/// A Java int field read and written live, so two reads can differ if Java code changes the
		/// field in between.
		/// </summary>
		[global::Android.Runtime.Register ("nNodeAddr")]
		public int NNodeAddr {
			get { return _members.InstanceFields.GetInt32Value ("nNodeAddr.I", this); }
			set { _members.InstanceFields.SetValue ("nNodeAddr.I", this, value); }
		}

		/// <summary>
		/// Java int field with signature I. Its value comes from the Java object on each get and is
		/// not kept in .NET.
		/// </summary>
		[global::Android.Runtime.Register ("nTs")]
		public int NTs {
			get { return _members.InstanceFields.GetInt32Value ("nTs.I", this); }
			set { _members.InstanceFields.SetValue ("nTs.I", this, value); }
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

		protected FwVersionListEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='FwVersionListEntry']"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FwVersionListEntry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate created on the first request for the Java-to-.NET path and returned unchanged
		/// after that.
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
			// Resolves the .NET wrapper for the Java receiver while leaving ownership of that
			// reference with the caller.
			global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwVersionListEntry __this = global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwVersionListEntry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Deserialize receives a managed copy of the Java array, not the Java
			// array itself.
			byte[] ser = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_ser, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Deserialize (ser, len);
			// Copying back pushes any edits made by an override into the Java array that was
			// passed in. A null array is not copied.
			if (ser != null)
				global::Android.Runtime.JNIEnv.CopyArray (ser, native_ser);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='FwVersionListEntry']/method[@name='deserialize' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("deserialize", "([BI)V", "GetDeserialize_arrayBIHandler")]
		public virtual unsafe void Deserialize (byte[] ser, int len)
		{
			// ser is copied into a new Java array, and len travels alongside it unchanged.
			IntPtr native_ser = global::Android.Runtime.JNIEnv.NewArray (ser);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_ser);
				__args [1] = new global::Java.Interop.JniArgumentValue (len);
				// Runs the Java deserialize through a virtual call, which looks the method up by
				// the exact name and signature given.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deserialize.([BI)V", this, __args);
			} finally {
					// After the call, the Java array's contents overwrite ser and the temporary
					// reference is released. A null ser skips both steps.
					if (ser != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_ser, ser);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ser);
					}
				GC.KeepAlive (ser);
			}
		}
	}
}
