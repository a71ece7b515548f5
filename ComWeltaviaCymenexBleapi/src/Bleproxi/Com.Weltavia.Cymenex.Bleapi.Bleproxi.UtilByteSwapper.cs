/*
 * Exposes a Java class's static swap overloads to managed code through JNI. Each scalar overload
 * puts its one argument into a stack-allocated JNI argument block and returns the Java result
 * unchanged. Each array overload copies the managed array into a new Java array, calls the void
 * Java method, then copies the Java array back over the caller's array, so changes made on the
 * Java side become visible to the caller. Every call goes through the one static _members table,
 * which resolves each method from its name-and-signature id string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/UtilByteSwapper", DoNotGenerateAcw=true)]
	public partial class UtilByteSwapper : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the bound Java class, read from the shared _members. The new
		/// modifier hides the base class's class_ref, so code in this assembly gets this class's
		/// handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always describe this
		/// bound Java class rather than a derived managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates nothing. transfer decides whether
		/// this wrapper now owns that reference and must release it.
		/// </summary>
		protected UtilByteSwapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, and shared by instances and static calls alike. It caches the JNI method lookups
		/// keyed by the id strings below, so an id that matches no Java method fails only when that
		/// method is first called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/UtilByteSwapper", typeof (UtilByteSwapper));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='<init>' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UtilByteSwapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was attached before this body ran. Creating
			// another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passes GetType() rather than typeof(UtilByteSwapper), so a managed subclass gets a
			// Java object of its own registered type.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which takes ownership of
			// it. This method must not use or delete that reference afterwards.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same "()V" signature used to start it, after the handle
			// is attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("swap", "(D)D", "")]
		public static unsafe double Swap (double value)
		{
			// The id is the Java method name, a dot, then the JNI descriptor. (D)D means one
			// double in and a double out, which picks this overload out of the Java methods named
			// swap.
			const string __id = "swap.(D)D";
			// The argument block lives on the stack only for this call. No heap allocation occurs,
			// and the pointer must not outlive the method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// The Invoke variant must match the descriptor's return type; for D that is
			// InvokeDoubleMethod.
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register ("swap", "([D)V", "")]
		public static unsafe void Swap (double[]? array)
		{
			const string __id = "swap.([D)V";
			// NewArray makes a Java copy of the managed array. Changes Java makes to that copy
			// reach the caller only through the copy-back in finally.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Copy-back and release happen only for a non-null array. They still happen when
				// the call throws, so the caller's array then holds whatever the Java copy
				// contained at that point.
				if (array != null) {
					// The copy must come before DeleteLocalRef, because it reads the Java array
					// through this reference.
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				// Keeps the managed array reachable until its copy-back has finished.
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("swap", "(F)F", "")]
		public static unsafe float Swap (float value)
		{
			// (F)F maps Java float to C# float with no widening. InvokeSingleMethod is the
			// float-returning variant.
			const string __id = "swap.(F)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("swap", "([F)V", "")]
		public static unsafe void Swap (float[]? array)
		{
			const string __id = "swap.([F)V";
			// Uses the same copy-in, call, copy-back steps as the double[] overload. For example,
			// a two-element float[] is copied out, passed to swap([F)V, and then both elements are
			// overwritten from the Java copy.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("swap", "(I)I", "")]
		public static unsafe int Swap (int value)
		{
			// Java int and C# int are both 32-bit signed, so the value crosses unchanged in both
			// directions.
			const string __id = "swap.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("swap", "([I)V", "")]
		public static unsafe void Swap (int[]? array)
		{
			// Same pattern with a Java int[] ([I). An empty array still makes one JNI call and one
			// copy-back of zero elements.
			const string __id = "swap.([I)V";
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("swap", "(J)J", "")]
		public static unsafe long Swap (long value)
		{
			// J is the JNI code for Java long, a 64-bit signed value that matches C# long exactly.
			const string __id = "swap.(J)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='long[]']]"
		[Register ("swap", "([J)V", "")]
		public static unsafe void Swap (long[]? array)
		{
			// Same pattern with a Java long[] ([J). Each element crosses as eight bytes in each
			// direction.
			const string __id = "swap.([J)V";
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("swap", "(S)S", "")]
		public static unsafe short Swap (short value)
		{
			// Java short and C# short are both 16-bit signed, so InvokeInt16Method returns the
			// Java result without conversion.
			const string __id = "swap.(S)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='UtilByteSwapper']/method[@name='swap' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("swap", "([S)V", "")]
		public static unsafe void Swap (short[]? array)
		{
			// Same pattern with a Java short[] ([S). The caller's array is overwritten in place,
			// and no new array is returned.
			const string __id = "swap.([S)V";
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

	}
}
