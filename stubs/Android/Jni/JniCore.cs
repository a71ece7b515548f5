// Stand-in for the JNI/binding layer of Mono.Android (Android.Runtime, Java.Lang.Object/String) and of
// Java.Interop (JniPeerMembers and friends), plus Java.Util.Locale and Java.Text.NumberFormat.
// There is no JVM here: every JNI invocation does nothing and returns the default value
// (null / 0 / false / IntPtr.Zero); Java object handles are always IntPtr.Zero.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor |
			AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable, IJavaPeerable
	{
		IntPtr Handle { get; }
	}

	public struct JValue
	{
		public readonly IntPtr Value;
		public JValue (IntPtr value) { Value = value; }
		public JValue (bool value) { Value = value ? 1 : 0; }
		public JValue (sbyte value) { Value = value; }
		public JValue (char value) { Value = value; }
		public JValue (short value) { Value = value; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = (IntPtr) value; }
		public JValue (float value) { Value = (IntPtr) BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { Value = (IntPtr) BitConverter.DoubleToInt64Bits (value); }
		public JValue (IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		// Without a JVM nothing calls the native entry points, so the delegate is handed back as is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] args) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] args) { }
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr NewArray (Array array) => IntPtr.Zero;
		public static IntPtr NewArray<T> (T[] array) => IntPtr.Zero;
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
		public static void CopyArray (Array src, IntPtr dest) { }
		public static void CopyArray (IntPtr src, Array dest) { }
		public static void CopyArray<T> (T[] src, IntPtr dest) { }
		public static void CopyArray<T> (IntPtr src, T[] dest) { }
		public static IntPtr ToLocalJniHandle (object value) => IntPtr.Zero;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr NewGlobalRef (IntPtr jobject) => IntPtr.Zero;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		// Only a null reference exists here, and null is an instance of every Java type.
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj == IntPtr.Zero;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public class JavaList : Java.Lang.Object
	{
		/// <summary>
		/// Gives null for every handle, while Mono.Android returns null only for IntPtr.Zero and
		/// otherwise wraps the Java collection in a JavaList.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
	}

	public class JavaList<T> : JavaList
	{
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}

	public class JavaDictionary : Java.Lang.Object
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
	}

	public static class ResourceIdManager
	{
		// The resource ids of the designer classes are final here; there is no library id table to merge.
		public static void UpdateIdValues () { }
	}
}

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; Type = type; }
	}

	public struct JniArgumentValue
	{
		readonly long value;
		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) { this.value = value; }
		public JniArgumentValue (char value) { this.value = value; }
		public JniArgumentValue (short value) { this.value = value; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
		public JniArgumentValue (JniObjectReference value) { this.value = (long) value.Handle; }
		public JniArgumentValue (IJavaPeerable value) { this.value = value == null ? 0 : (long) value.PeerReference.Handle; }
	}

	public sealed class JniType
	{
		public JniType (string classname) { Name = classname; }
		public string Name { get; }
		/// <summary>
		/// Always the invalid default reference, so ThresholdClass of Java.Lang.Object is
		/// IntPtr.Zero; in Java.Interop a JniType holds a reference to the Java class it names.
		/// </summary>
		public JniObjectReference PeerReference => default;
	}

	public unsafe class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
		public JniStaticMethods StaticMethods { get; } = new JniStaticMethods ();
		public JniInstanceFields InstanceFields { get; } = new JniInstanceFields ();
		public JniStaticFields StaticFields { get; } = new JniStaticFields ();

		public sealed class JniInstanceMethods
		{
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
			public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed class JniStaticMethods
		{
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => false;
			public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => 0;
			public short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => 0;
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => 0;
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => 0;
			public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => 0;
			public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed class JniInstanceFields
		{
			public char GetCharValue (string encodedMember, IJavaPeerable self) => '\0';
			public short GetInt16Value (string encodedMember, IJavaPeerable self) => 0;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => 0;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
			public void SetValue (string encodedMember, IJavaPeerable self, char value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed class JniStaticFields
		{
			public JniObjectReference GetObjectValue (string encodedMember) => default;
		}
	}

	public static class EventHelper
	{
		/// <summary>
		/// Creates the implementor on the first handler and registers it once through add; every
		/// handler then goes onto that same implementor.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !TryGetImplementor (implementor, out impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>
		/// Removes the handler; once the implementor holds no handler it is unregistered through
		/// unsetListener and dropped.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor == null || !TryGetImplementor (implementor, out TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}

		static bool TryGetImplementor<TImplementor> (WeakReference reference, out TImplementor impl) where TImplementor : class
		{
			impl = reference.Target as TImplementor;
			return impl != null;
		}
	}
}

namespace Java.Lang
{
	public interface ICharSequence : Android.Runtime.IJavaObject
	{
	}

	[Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : Android.Runtime.IJavaObject
	{
		static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object () { }

		public Object (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The transfer argument is ignored and the handle is only stored; Mono.Android uses it to
		/// take over or copy the JNI reference and registers the object as the peer of that handle.
		/// </summary>
		protected void SetHandle (IntPtr value, Android.Runtime.JniHandleOwnership transfer)
		{
			handle = value;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Only clears the handle; Mono.Android also removes the peer registration and deletes its
		/// global reference to the Java object.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// The managed peer of a Java handle. Only the null handle exists without a JVM, and its peer is null.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject
		{
			return null;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}

	[Android.Runtime.Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		/// <summary>
		/// No java.lang.String is created, so Handle stays IntPtr.Zero and only the managed text is
		/// kept; Mono.Android allocates the Java string in this constructor.
		/// </summary>
		public String (string value) { this.value = value; }

		public override string ToString () => value;
	}
}

namespace Java.Util
{
	[Android.Runtime.Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		/// <summary>
		/// A .NET CultureInfo takes the place of the Java locale, so language and country come from
		/// .NET's culture data rather than from java.util.Locale.
		/// </summary>
		readonly CultureInfo culture;

		Locale (CultureInfo culture) { this.culture = culture; }

		/// <summary>The device locale: this machine's current culture.</summary>
		public static Locale Default => new Locale (CultureInfo.CurrentCulture);

		/// <summary>ISO 639 language code, e.g. "de".</summary>
		public string Language => culture.TwoLetterISOLanguageName;

		/// <summary>ISO 3166 country code, e.g. "DE"; empty for a culture without a region.</summary>
		public string Country {
			get {
				if (string.IsNullOrEmpty (culture.Name) || culture.IsNeutralCulture)
					return string.Empty;
				return new RegionInfo (culture.Name).TwoLetterISORegionName;
			}
		}
	}
}

namespace Java.Text
{
	/// <summary>
	/// Only the type exists here: it declares none of java.text.NumberFormat's members, such as
	/// getInstance or format.
	/// </summary>
	[Android.Runtime.Register ("java/text/NumberFormat", DoNotGenerateAcw = true)]
	public abstract class NumberFormat : Java.Lang.Object
	{
	}
}
