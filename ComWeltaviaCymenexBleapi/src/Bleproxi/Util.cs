/*
 * Forwards static utility calls to a Java class over JNI. These calls cover boolean flag getters,
 * scalar conversions, and helpers that read or write primitive values in byte arrays at an offset.
 * Every managed array argument is copied into a new Java array before the call and copied back
 * after it, so output arrays and input arrays alike end up holding whatever the Java copies hold.
 * All calls resolve through the one static _members table using name-and-signature id strings.
 * Results are returned exactly as Java produced them, and no value is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Util", DoNotGenerateAcw=true)]
	public partial class Util : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for the bound Java class, taken from the same static _members that every
		/// member below uses.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the same static _members to the Java.Lang.Object machinery, so instance and static
		/// calls share one lookup cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like ThresholdType below, this comes from _members and stays tied to this bound Java
		/// class, not to a derived managed type.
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
		/// Wraps an existing Java object without creating one. transfer decides whether the wrapper
		/// now owns the reference.
		/// </summary>
		protected Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This Java class name must match the Register attribute above, because every id string
		/// below is resolved against this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Util", typeof (Util));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='<init>' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Util () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached before this body ran.
			// Starting another creation would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(Util) lets a managed subclass get a Java object of its
			// own registered type.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the local reference passes to the wrapper before FinishCreateInstance
			// completes the ()V construction for this object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read of this property makes a fresh JNI call. Nothing is cached, so two reads can
		/// differ if the Java value changes between them.
		/// </summary>
		public static unsafe bool IsLittleEndianStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='isLittleEndianStream' and count(parameter)=0]"
			[Register ("isLittleEndianStream", "()Z", "")]
			get {
				const string __id = "isLittleEndianStream.()Z";
			
				// No parameters, so a null argument pointer is passed. The descriptor ()Z means no
				// arguments and a boolean result.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same getter shape as IsLittleEndianStream under its own id. Reading it in a loop costs
		/// one JNI transition per read.
		/// </summary>
		public static unsafe bool IsLoggingTlAcksReceived {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='isLoggingTlAcksReceived' and count(parameter)=0]"
			[Register ("isLoggingTlAcksReceived", "()Z", "")]
			get {
				const string __id = "isLoggingTlAcksReceived.()Z";
			
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Another uncached boolean getter; its id must match the Java method name exactly,
		/// including case.
		/// </summary>
		public static unsafe bool IsLoggingTlFramesSent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='isLoggingTlFramesSent' and count(parameter)=0]"
			[Register ("isLoggingTlFramesSent", "()Z", "")]
			get {
				const string __id = "isLoggingTlFramesSent.()Z";
			
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern again; the id names a distinct Java method, so the result is independent of
		/// the other flags here.
		/// </summary>
		public static unsafe bool IsLoggingTlQueueFramesSent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='isLoggingTlQueueFramesSent' and count(parameter)=0]"
			[Register ("isLoggingTlQueueFramesSent", "()Z", "")]
			get {
				const string __id = "isLoggingTlQueueFramesSent.()Z";
			
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='byteCpy' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='short']]"
		[Register ("byteCpy", "([BI[BIS)V", "")]
		public static unsafe void ByteCpy (byte[]? pDst, int nDstPos, byte[]? pSrc, int nSrcPos, short nLen)
		{
			// The descriptor ([BI[BIS)V means byte array, int, byte array, int, short, and no
			// result. The order of __args must follow it exactly.
			const string __id = "byteCpy.([BI[BIS)V";
			// Both arrays are copied whole, whatever nLen is. With two 1000-byte arrays and nLen
			// 10, 2000 bytes go in here and 2000 come back in finally.
			IntPtr native_pDst = JNIEnv.NewArray (pDst);
			IntPtr native_pSrc = JNIEnv.NewArray (pSrc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_pDst);
				__args [1] = new JniArgumentValue (nDstPos);
				__args [2] = new JniArgumentValue (native_pSrc);
				__args [3] = new JniArgumentValue (nSrcPos);
				// nLen is a Java short, so lengths above 32767 cannot be expressed. A caller
				// casting 40000 to short passes -25536.
				__args [4] = new JniArgumentValue (nLen);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// pDst is copied back, so whatever Java wrote into its copy lands in the caller's
				// array. This is skipped when pDst is null.
				if (pDst != null) {
					JNIEnv.CopyArray (native_pDst, pDst);
					JNIEnv.DeleteLocalRef (native_pDst);
				}
				// pSrc is copied back as well, so the caller's source array is rewritten from the
				// Java copy after every call, including when it throws.
				if (pSrc != null) {
					JNIEnv.CopyArray (native_pSrc, pSrc);
					JNIEnv.DeleteLocalRef (native_pSrc);
				}
				// Keeps both managed arrays reachable until both copy-backs are done.
				GC.KeepAlive (pDst);
				GC.KeepAlive (pSrc);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='bytes2UtfString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytes2UtfString", "([B)Ljava/lang/String;", "")]
		public static unsafe string? Bytes2UtfString (byte[]? vBytes)
		{
			// The descriptor ([B)Ljava/lang/String; means one byte array in and a Java String
			// reference out.
			const string __id = "bytes2UtfString.([B)Ljava/lang/String;";
			IntPtr native_vBytes = JNIEnv.NewArray (vBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vBytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString takes over the returned local reference, releases it, and yields null
				// when Java returned null, which is why the result is string?. The string is built
				// before finally copies vBytes back.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// vBytes is written back even though only the string is returned, so any change
				// Java makes to its copy reaches the caller.
				if (vBytes != null) {
					JNIEnv.CopyArray (native_vBytes, vBytes);
					JNIEnv.DeleteLocalRef (native_vBytes);
				}
				GC.KeepAlive (vBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='crc16' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("crc16", "([BI)I", "")]
		public static unsafe int Crc16 (byte[]? pBlock, int nLen)
		{
			const string __id = "crc16.([BI)I";
			// The whole pBlock is copied regardless of nLen. For example, a 512-byte block with
			// nLen 16 still moves 512 bytes each way.
			IntPtr native_pBlock = JNIEnv.NewArray (pBlock);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pBlock);
				__args [1] = new JniArgumentValue (nLen);
				// The Java int result is returned as is. No masking or range check is applied on
				// the managed side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// pBlock is rewritten from the Java copy after the call, so the caller's block
				// reflects any change made on the Java side.
				if (pBlock != null) {
					JNIEnv.CopyArray (native_pBlock, pBlock);
					JNIEnv.DeleteLocalRef (native_pBlock);
				}
				GC.KeepAlive (pBlock);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='deserializeByte' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("deserializeByte", "([B[BI)I", "")]
		public static unsafe int DeserializeByte (byte[]? num, byte[]? serialized, int offset)
		{
			// num is marshalled as an array so Java can fill it. After the call, its contents are
			// replaced from the Java copy, so a value stored in num[0] on the Java side is what
			// the caller reads.
			const string __id = "deserializeByte.([B[BI)I";
			IntPtr native_num = JNIEnv.NewArray (num);
			// serialized is marshalled the same way, and is also written back after the call.
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_num);
				__args [1] = new JniArgumentValue (native_serialized);
				// offset passes straight through. Nothing on the managed side checks it against
				// serialized.Length.
				__args [2] = new JniArgumentValue (offset);
				// The int result is returned with no interpretation on the managed side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back of each array is skipped independently when that array is null. Both
				// copy-backs run in finally, so they happen even when the Java call throws.
				if (num != null) {
					JNIEnv.CopyArray (native_num, num);
					JNIEnv.DeleteLocalRef (native_num);
				}
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (num);
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='deserializeDouble' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("deserializeDouble", "([D[BI)I", "")]
		public static unsafe int DeserializeDouble (double[]? num, byte[]? serialized, int offset)
		{
			// Same pattern as DeserializeByte, with a Java double[] ([D) as the first array.
			const string __id = "deserializeDouble.([D[BI)I";
			IntPtr native_num = JNIEnv.NewArray (num);
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (num != null) {
					JNIEnv.CopyArray (native_num, num);
					JNIEnv.DeleteLocalRef (native_num);
				}
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (num);
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='deserializeFloat' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("deserializeFloat", "([F[BI)I", "")]
		public static unsafe int DeserializeFloat (float[]? num, byte[]? serialized, int offset)
		{
			// Same pattern with a Java float[] ([F). Each element crosses as four bytes in each
			// direction.
			const string __id = "deserializeFloat.([F[BI)I";
			IntPtr native_num = JNIEnv.NewArray (num);
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (num != null) {
					JNIEnv.CopyArray (native_num, num);
					JNIEnv.DeleteLocalRef (native_num);
				}
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (num);
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='deserializeInteger' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("deserializeInteger", "([I[BI)I", "")]
		public static unsafe int DeserializeInteger (int[]? num, byte[]? serialized, int offset)
		{
			// For example, DeserializeInteger(new int[1], buf, 4) hands Java an int[1] copy and a
			// copy of buf. After return, num[0] and every byte of buf hold what the Java copies
			// hold.
			const string __id = "deserializeInteger.([I[BI)I";
			IntPtr native_num = JNIEnv.NewArray (num);
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (num != null) {
					JNIEnv.CopyArray (native_num, num);
					JNIEnv.DeleteLocalRef (native_num);
				}
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (num);
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='deserializeLong' and count(parameter)=3 and parameter[1][@type='long[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("deserializeLong", "([J[BI)I", "")]
		public static unsafe int DeserializeLong (long[]? num, byte[]? serialized, int offset)
		{
			// Same pattern with a Java long[] ([J). Both arrays are copied back in finally.
			const string __id = "deserializeLong.([J[BI)I";
			IntPtr native_num = JNIEnv.NewArray (num);
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (num != null) {
					JNIEnv.CopyArray (native_num, num);
					JNIEnv.DeleteLocalRef (native_num);
				}
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (num);
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='deserializeShort' and count(parameter)=3 and parameter[1][@type='short[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("deserializeShort", "([S[BI)I", "")]
		public static unsafe int DeserializeShort (short[]? num, byte[]? serialized, int offset)
		{
			// Same pattern with a Java short[] ([S). The returned int comes straight from
			// InvokeInt32Method.
			const string __id = "deserializeShort.([S[BI)I";
			IntPtr native_num = JNIEnv.NewArray (num);
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (num != null) {
					JNIEnv.CopyArray (native_num, num);
					JNIEnv.DeleteLocalRef (native_num);
				}
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (num);
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='intToLong' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intToLong", "(I)J", "")]
		public static unsafe long IntToLong (int @in)
		{
			// @ escapes the C# keyword in; the Java parameter is a plain int. (I)J means int in
			// and long out, returned as Java produced it.
			const string __id = "intToLong.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@in);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='isAsciiPrintable' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("isAsciiPrintable", "(B)Z", "")]
		public static unsafe bool IsAsciiPrintable (sbyte ch)
		{
			// Java byte is signed, hence sbyte. A byte value of 200 must be passed as (sbyte)200,
			// which is -56.
			const string __id = "isAsciiPrintable.(B)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ch);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='serializeByte' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("serializeByte", "(B[BI)I", "")]
		public static unsafe int SerializeByte (sbyte num, byte[]? serialized, int offset)
		{
			// num is a scalar passed by value. Only serialized is marshalled as an array, so it
			// must be non-null for anything written by Java to reach the caller.
			const string __id = "serializeByte.(B[BI)I";
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// The caller's buffer receives the full Java copy, not only the bytes at and after
				// offset.
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='serializeDouble' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("serializeDouble", "(D[BI)I", "")]
		public static unsafe int SerializeDouble (double num, byte[]? serialized, int offset)
		{
			const string __id = "serializeDouble.(D[BI)I";
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='serializeFloat' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("serializeFloat", "(F[BI)I", "")]
		public static unsafe int SerializeFloat (float num, byte[]? serialized, int offset)
		{
			// (F[BI)I; num stays a 32-bit float on both sides, with no widening to double.
			const string __id = "serializeFloat.(F[BI)I";
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='serializeInteger' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("serializeInteger", "(I[BI)I", "")]
		public static unsafe int SerializeInteger (int num, byte[]? serialized, int offset)
		{
			// (I[BI)I; num crosses unchanged as a 32-bit signed int.
			const string __id = "serializeInteger.(I[BI)I";
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='serializeLong' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("serializeLong", "(J[BI)I", "")]
		public static unsafe int SerializeLong (long num, byte[]? serialized, int offset)
		{
			// (J[BI)I; num crosses unchanged as a 64-bit signed long.
			const string __id = "serializeLong.(J[BI)I";
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='serializeShort' and count(parameter)=3 and parameter[1][@type='short'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("serializeShort", "(S[BI)I", "")]
		public static unsafe int SerializeShort (short num, byte[]? serialized, int offset)
		{
			// Java short and C# short are both 16-bit signed, so num crosses unchanged.
			const string __id = "serializeShort.(S[BI)I";
			IntPtr native_serialized = JNIEnv.NewArray (serialized);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (native_serialized);
				__args [2] = new JniArgumentValue (offset);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (serialized != null) {
					JNIEnv.CopyArray (native_serialized, serialized);
					JNIEnv.DeleteLocalRef (native_serialized);
				}
				GC.KeepAlive (serialized);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Util']/method[@name='shortToInt' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("shortToInt", "(S)I", "")]
		public static unsafe int ShortToInt (short @in)
		{
			const string __id = "shortToInt.(S)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@in);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

	}
}
