/*
 * Managed wrapper for the Java BleAbstractionUtils class, whose surface here is a single static
 * check of whether a scan record byte array contains a given UUID string. ScanRecordContainsUuid
 * converts the string and the array into JNI local references and calls the Java static method
 * through the shared _members table. After the call it copies the Java array back into the managed
 * array, then releases both references. The parameterless constructor only creates a Java
 * instance; the static method does not need one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionUtils']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/BleAbstractionUtils", DoNotGenerateAcw=true)]
	public class BleAbstractionUtils : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle, resolved through _members, to code inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field is used in XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field is used in XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify the bound Java class and managed type,
			// which lets the runtime tell this class apart from a managed subclass when
			// dispatching instance calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field is used in XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper owns that
		/// reference.
		/// </summary>
		protected BleAbstractionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionUtils']/constructor[@name='BleAbstractionUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BleAbstractionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists, as it does for a Java-constructed
			// managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			// There are no constructor arguments, so null takes the place of the argument array.
			// The start, bind and finish steps must run in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/class[@name='BleAbstractionUtils']/method[@name='scanRecordContainsUuid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("scanRecordContainsUuid", "(Ljava/lang/String;[B)Z", "")]
		public static unsafe bool ScanRecordContainsUuid (string uuidString, byte[] scanRecord)
		{
			// Local references for both arguments. They are released in the finally block whether
			// or not the call throws.
			IntPtr native_uuidString = global::Android.Runtime.JNIEnv.NewString (uuidString);
			IntPtr native_scanRecord = global::Android.Runtime.JNIEnv.NewArray (scanRecord);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uuidString);
				__args [1] = new JniArgumentValue (native_scanRecord);
				// A static call, so no instance or threshold check is involved. The JNI boolean
				// result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("scanRecordContainsUuid.(Ljava/lang/String;[B)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuidString);
				// A null scanRecord has no Java array, so there is nothing to copy back or
				// release. Otherwise the Java array's contents are copied back into scanRecord,
				// making any change the Java method made to the bytes visible to the caller, and
				// then the local reference is deleted.
				if (scanRecord != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_scanRecord, scanRecord);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scanRecord);
				}
				// Keeps scanRecord reachable until all JNI work on its array has finished.
				global::System.GC.KeepAlive (scanRecord);
			}
		}

		/// <summary>
		/// Binds the Java class name to this type; both the constructor and the static method
		/// resolve their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/blemanager/BleAbstractionUtils", typeof (BleAbstractionUtils));
	}
}
