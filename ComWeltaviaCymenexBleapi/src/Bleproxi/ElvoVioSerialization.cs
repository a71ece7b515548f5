/*
 * Gives managed Android code access to one Java class's constants, static fields, constructor and
 * one static method, all through JNI. Every member resolves against the single shared `_members`
 * table, which is keyed by the Java class name. Each static-field property reads its Java field
 * again on every access and wraps the local reference it gets back. The wrapper is a
 * `RpcDescriptor` peer, a `JavaList` or a `JavaDictionary`, and the managed side keeps no cached
 * copy. The `const` members copy Java compile-time values for entry counts, entry sizes and type
 * codes. `DeserializeArgumentsBuffer` copies a byte array into a new Java array, calls the static
 * Java method, wraps the list it returns, and then copies the array's bytes back into the caller's
 * buffer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/ElvoVioSerialization", DoNotGenerateAcw=true)]
	public class ElvoVioSerialization : global::Java.Lang.Object {

		/// <summary>
		/// Managed peer for the Java ElvoVioSerialization class. Every field and method lookup below
		/// resolves against this JNI class name, so it must match the Java package path exactly, or
		/// the first access fails at run time. The constants above are C# const values, which are
		/// copied into calling assemblies at compile time. If a value changes on the Java side,
		/// callers keep the old number until both this file and the callers are rebuilt. The entry
		/// sizes add up from their parts: key size plus value size is 1 + 4 = 5 bytes, so a list of
		/// 12 parameter entries fills 60 bytes, and 4 firmware number entries of 13 bytes fill 52.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/ElvoVioSerialization", typeof (ElvoVioSerialization));

		/// <summary>
		/// Returns the same JNI class handle as `ThresholdClass`, for other code in this assembly
		/// that needs the raw `jclass`. The handle is owned by `_members`, so callers must not
		/// delete or release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// `PeerReference` is the class reference resolved from the registered Java name.
				// If that name does not match a loadable Java class, the lookup fails on first use
				// and is not deferred any later.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the plumbing overrides below from debugger variable views and from
		/// editor completion. They have no effect at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared `_members` makes base `Java.Lang.Object` calls resolve fields
			// and methods against this class rather than against `java.lang.Object`.
			get { return _members; }
		}

		/// <summary>
		/// The base class compares `ThresholdClass` and `ThresholdType` with the object's actual
		/// class and type. It uses that comparison to choose between a virtual and a non-virtual
		/// JNI call when a managed subclass overrides a method.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the same handle as `class_ref`. A subclass that overrides these two members
			// must keep them in step, or base calls would be dispatched against the wrong class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// `ManagedPeerType` is `typeof(ElvoVioSerialization)`, as passed to the
			// `XAPeerMembers` constructor. For a managed subclass instance it therefore differs
			// from `GetType()`, which is what selects non-virtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs when an existing Java object of this class reaches managed code and needs a
		/// wrapper. `transfer` says whether the wrapper takes over `javaReference` or leaves it
		/// with the caller. No Java constructor runs on this path.
		/// </summary>
		protected ElvoVioSerialization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='AGP_GEN_PARAMETER_KEY_SIZE']"
		[Register ("AGP_GEN_PARAMETER_KEY_SIZE")]
		public const int AgpGenParameterKeySize = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='AGP_GEN_PARAMETER_VALUE_SIZE']"
		[Register ("AGP_GEN_PARAMETER_VALUE_SIZE")]
		public const int AgpGenParameterValueSize = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='AGP_GEN_PARAM_ENTRY_CNT']"
		[Register ("AGP_GEN_PARAM_ENTRY_CNT")]
		public const int AgpGenParamEntryCnt = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='AGP_GEN_PARAM_ENTRY_SIZE']"
		[Register ("AGP_GEN_PARAM_ENTRY_SIZE")]
		public const int AgpGenParamEntrySize = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ASP_SYS_PARAMETER_ENTRY_CNT']"
		[Register ("ASP_SYS_PARAMETER_ENTRY_CNT")]
		public const int AspSysParameterEntryCnt = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ASP_SYS_PARAMETER_ENTRY_SIZE']"
		[Register ("ASP_SYS_PARAMETER_ENTRY_SIZE")]
		public const int AspSysParameterEntrySize = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ASP_SYS_PARAMETER_KEY_SIZE']"
		[Register ("ASP_SYS_PARAMETER_KEY_SIZE")]
		public const int AspSysParameterKeySize = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ASP_SYS_PARAMETER_VALUE_SIZE']"
		[Register ("ASP_SYS_PARAMETER_VALUE_SIZE")]
		public const int AspSysParameterValueSize = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='CTX01_FW_SAPNUMBER_ENTRY_CNT']"
		[Register ("CTX01_FW_SAPNUMBER_ENTRY_CNT")]
		public const int Ctx01FwSapnumberEntryCnt = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='CTX01_FW_SAPNUMBER_ENTRY_SIZE']"
		[Register ("CTX01_FW_SAPNUMBER_ENTRY_SIZE")]
		public const int Ctx01FwSapnumberEntrySize = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='CTX01_FW_VERSION_ENTRY_CNT']"
		[Register ("CTX01_FW_VERSION_ENTRY_CNT")]
		public const int Ctx01FwVersionEntryCnt = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='CTX01_FW_VERSION_ENTRY_SIZE']"
		[Register ("CTX01_FW_VERSION_ENTRY_SIZE")]
		public const int Ctx01FwVersionEntrySize = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_CHAR_T']"
		[Register ("RPC_CHAR_T")]
		public const short RpcCharT = (short) 2560;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_FLOAT32_T']"
		[Register ("RPC_FLOAT32_T")]
		public const short RpcFloat32T = (short) 2052;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_FLOAT64_T']"
		[Register ("RPC_FLOAT64_T")]
		public const short RpcFloat64T = (short) 2312;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_INT16_T']"
		[Register ("RPC_INT16_T")]
		public const short RpcInt16T = (short) 1026;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_INT32_T']"
		[Register ("RPC_INT32_T")]
		public const short RpcInt32T = (short) 1540;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_INT8_T']"
		[Register ("RPC_INT8_T")]
		public const short RpcInt8T = (short) 513;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_UINT16_T']"
		[Register ("RPC_UINT16_T")]
		public const short RpcUint16T = (short) 770;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_UINT32_T']"
		[Register ("RPC_UINT32_T")]
		public const short RpcUint32T = (short) 1284;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_UINT64_T']"
		[Register ("RPC_UINT64_T")]
		public const short RpcUint64T = (short) 1800;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_UINT8_T']"
		[Register ("RPC_UINT8_T")]
		public const short RpcUint8T = (short) 257;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='RPC_VOID_T']"
		[Register ("RPC_VOID_T")]
		public const short RpcVoidT = (short) 2816;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='contextTables']"
		[Register ("contextTables")]
		public static global::System.Collections.IDictionary ContextTables {
			// Each read crosses JNI and returns a new wrapper. Code that walks the map many times
			// should read this property once into a local variable.
			get {
				// The id is the Java field name, a dot, and its JNI type descriptor. The
				// descriptor here is the concrete `HashMap`, not `Map`. If the Java field were
				// declared with any other type, the field lookup would fail at run time.
				const string __id = "contextTables.Ljava/util/HashMap;";
				// The first static-field lookup on the class makes the JVM initialize the class.
				// An exception thrown by the Java static initializer therefore surfaces on
				// whichever static property is read first.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes ownership of the local reference (`TransferLocalRef`), so no
				// JNI reference is left for the caller to free. A Java field holding null gives a
				// null dictionary here rather than an empty one.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ctx00DescriptorsTable']"
		[Register ("ctx00DescriptorsTable")]
		public static global::System.Collections.IList Ctx00DescriptorsTable {
			// Same pattern as `ContextTables`, but for a `List` field. The result is non-generic,
			// so elements come back as objects and the caller must cast them.
			get {
				// The descriptor names the `java/util/List` interface. Any concrete list type
				// assigned on the Java side matches, but a field whose declared type is not `List`
				// does not.
				const string __id = "ctx00DescriptorsTable.Ljava/util/List;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A null Java field yields null. The property never hands back a fresh empty list
				// in place of a missing one.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ctx01AppDescriptorsTable']"
		[Register ("ctx01AppDescriptorsTable")]
		public static global::System.Collections.IList Ctx01AppDescriptorsTable {
			// Reads the Java field anew on each access. If Java code reassigns this static, the
			// next read sees the new list, while a wrapper obtained earlier still refers to the
			// old list.
			get {
				const string __id = "ctx01AppDescriptorsTable.Ljava/util/List;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `FromJniHandle` with `TransferLocalRef` gives the local reference to the
				// wrapper, so reading many of these properties in a loop does not pile up local
				// references on the thread.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ctx03AppDescriptorsTable']"
		[Register ("ctx03AppDescriptorsTable")]
		public static global::System.Collections.IList Ctx03AppDescriptorsTable {
			// The list properties differ only in the field name inside `__id`. To expose a further
			// table, copy one and change both the name in the `Register` attribute and the name in
			// this id.
			get {
				const string __id = "ctx03AppDescriptorsTable.Ljava/util/List;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns the non-generic `IList`. Callers that need typed access should cast each
				// element rather than the list itself.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ctx04AppDescriptorsTable']"
		[Register ("ctx04AppDescriptorsTable")]
		public static global::System.Collections.IList Ctx04AppDescriptorsTable {
			// The name in `__id` must equal the Java field name exactly, including case, and must
			// match the `Register` attribute, which is used when mapping the member.
			get {
				const string __id = "ctx04AppDescriptorsTable.Ljava/util/List;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// If the Java side leaves this field unassigned, the read gives null, and indexing
				// the result throws `NullReferenceException` on the managed side.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='ctx40BlDescriptorsTable']"
		[Register ("ctx40BlDescriptorsTable")]
		public static global::System.Collections.IList Ctx40BlDescriptorsTable {
			// Same list pattern. Note that the descriptor tables exposed here are read-only
			// properties: there is no setter, so the field cannot be reassigned from managed code.
			get {
				const string __id = "ctx40BlDescriptorsTable.Ljava/util/List;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper points at the Java list held by the static field, so a later read of
				// the same field reaches the same Java object.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscAppReadNvMem']"
		[Register ("DscAppReadNvMem")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscAppReadNvMem {
			// Each descriptor property below reads one static Java field holding a
			// `RpcDescriptor`. Each read crosses JNI, so store the result in a local when you need
			// it more than once.
			get {
				// The descriptor after the dot is the fully qualified JNI form of the
				// `RpcDescriptor` class. It must change if that Java class moves to another
				// package.
				const string __id = "DscAppReadNvMem.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				// `GetObjectValue` returns a local JNI reference. That reference is valid only on
				// the current thread and only until it is handed to the wrapper on the next line.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `GetObject` turns a zero handle into null. A descriptor field that Java has not
				// set therefore reads as null rather than throwing here.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscAppWriteNvMem']"
		[Register ("DscAppWriteNvMem")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscAppWriteNvMem {
			// Has the same shape as `DscAppReadNvMem`. The read and write descriptors are separate
			// Java fields and are read independently.
			get {
				const string __id = "DscAppWriteNvMem.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `TransferLocalRef` means `GetObject` releases or adopts the local reference
				// itself. Adding a manual `DeleteLocalRef` after this call would free it twice.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscBlGetFlashDescriptor']"
		[Register ("DscBlGetFlashDescriptor")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscBlGetFlashDescriptor {
			// Every `Dsc` property repeats this four-step shape: build the id, read the static
			// field, then wrap the result.
			get {
				// A mismatch between this id and the Java field's name or type is reported only
				// when this getter runs, not when the assembly loads.
				const string __id = "DscBlGetFlashDescriptor.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The generic argument fixes the managed wrapper type to `RpcDescriptor`, so
				// callers can use the result without a cast.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscBlGetUpdateState']"
		[Register ("DscBlGetUpdateState")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscBlGetUpdateState {
			// No lock is taken here. Concurrent reads on different threads each get their own
			// local reference and wrapper, both referring to the same Java object.
			get {
				const string __id = "DscBlGetUpdateState.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A null result is possible whenever the Java static is null, so callers should
				// check before passing it on.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscBlLeaveBlMode']"
		[Register ("DscBlLeaveBlMode")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscBlLeaveBlMode {
			// Like the other descriptor getters, this property has no setter, so managed code
			// cannot replace the descriptor stored in the Java field.
			get {
				const string __id = "DscBlLeaveBlMode.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The returned wrapper stays usable after the getter returns, because ownership of
				// the reference was moved into it.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscBlReadNvMem']"
		[Register ("DscBlReadNvMem")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscBlReadNvMem {
			// This getter is independent of `DscAppReadNvMem` above. The two read different Java
			// fields even though their names share a suffix.
			get {
				const string __id = "DscBlReadNvMem.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same wrapping as the other descriptors: a zero handle gives null, and any other
				// handle becomes a managed `RpcDescriptor`.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscBlWriteNvMem']"
		[Register ("DscBlWriteNvMem")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscBlWriteNvMem {
			// Reads the Java static on demand rather than caching it, so a reassignment on the
			// Java side is visible on the next access.
			get {
				const string __id = "DscBlWriteNvMem.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscCommandUpgrade']"
		[Register ("DscCommandUpgrade")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscCommandUpgrade {
			// The field id string is a compile-time constant, so building it costs nothing at run
			// time. The cost of this getter is the JNI field read itself.
			get {
				const string __id = "DscCommandUpgrade.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The result is a managed peer of the Java object, so calls made through it go
				// back into Java.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscComputeMemCrc32']"
		[Register ("DscComputeMemCrc32")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscComputeMemCrc32 {
			// Descriptor getters are listed in alphabetical order of their Java field names. Keep
			// that order when adding one, so the list is easy to search.
			get {
				const string __id = "DscComputeMemCrc32.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// If the JNI read throws a Java exception, it surfaces as a managed exception from
				// this getter and nothing is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscEnableFirmwareUpdate']"
		[Register ("DscEnableFirmwareUpdate")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscEnableFirmwareUpdate {
			// Only the field name in the id differs from the neighbouring getters. The type
			// descriptor is the same for every descriptor property.
			get {
				const string __id = "DscEnableFirmwareUpdate.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A null Java value gives null, which callers should check before using the
				// descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscEnterBootloader']"
		[Register ("DscEnterBootloader")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscEnterBootloader {
			// Accessing this property before the Java class is loadable, for example when the Java
			// library is missing from the app package, throws on first use.
			get {
				const string __id = "DscEnterBootloader.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference passed in is not valid after this call, because
				// `TransferLocalRef` has handed it on.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetActiveCommonSetting']"
		[Register ("DscGetActiveCommonSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetActiveCommonSetting {
			// The `Get` and `Set` descriptor properties are read from separate Java fields and are
			// not linked by anything in this class.
			get {
				const string __id = "DscGetActiveCommonSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field's current value. If the Java static is reassigned, a wrapper
				// obtained earlier still refers to the old object.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetActiveProfileSetting']"
		[Register ("DscGetActiveProfileSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetActiveProfileSetting {
			// Same read-and-wrap path as the getter above, against the profile-setting field
			// instead of the common-setting one.
			get {
				const string __id = "DscGetActiveProfileSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetArmPosition']"
		[Register ("DscGetArmPosition")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetArmPosition {
			// Each access costs one JNI static field read plus one wrapper lookup or creation.
			get {
				const string __id = "DscGetArmPosition.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A zero handle maps to null, as for every `GetObject` call in this file.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetBootloaderCapability']"
		[Register ("DscGetBootloaderCapability")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetBootloaderCapability {
			// The id must keep the `Ljava...;`-style descriptor with its trailing semicolon.
			// Without the semicolon JNI rejects the signature.
			get {
				const string __id = "DscGetBootloaderCapability.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The returned object is owned by the managed wrapper, which releases its Java
				// reference when it is disposed or collected.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetBootloaderRs']"
		[Register ("DscGetBootloaderRs")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetBootloaderRs {
			// The Java field name is used exactly as written, including its abbreviated suffix.
			get {
				const string __id = "DscGetBootloaderRs.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetBootloaderTs']"
		[Register ("DscGetBootloaderTs")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetBootloaderTs {
			// This is a separate field from `DscGetBootloaderRs`. The two ids differ only in their
			// last letters, so take care when copying one to make the other.
			get {
				const string __id = "DscGetBootloaderTs.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The same null rule applies: an unset Java field gives a null descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetDeviceCapabilityState']"
		[Register ("DscGetDeviceCapabilityState")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetDeviceCapabilityState {
			// Reading a static field has no side effect on the Java object itself. Only the first
			// read can trigger class initialization.
			get {
				const string __id = "DscGetDeviceCapabilityState.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetDeviceIdentification']"
		[Register ("DscGetDeviceIdentification")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetDeviceIdentification {
			// The device and node identification getters read different Java fields. Do not swap
			// their ids when editing.
			get {
				const string __id = "DscGetDeviceIdentification.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns a managed view of the Java descriptor. Nothing is copied into managed
				// memory beyond the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetDeviceInitialOperationDate']"
		[Register ("DscGetDeviceInitialOperationDate")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetDeviceInitialOperationDate {
			// The read happens on the calling thread, which must be able to use JNI. Managed
			// threads that are already attached to the Java VM can call it directly.
			get {
				const string __id = "DscGetDeviceInitialOperationDate.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetDeviceRegistrationLevel']"
		[Register ("DscGetDeviceRegistrationLevel")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetDeviceRegistrationLevel {
			// This getter has no managed-side state, so calling it repeatedly is safe apart from
			// the JNI cost.
			get {
				const string __id = "DscGetDeviceRegistrationLevel.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetDeviceSpecialFunctions']"
		[Register ("DscGetDeviceSpecialFunctions")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetDeviceSpecialFunctions {
			// Pairs by name with `DscSetDeviceSpecialFunctions` further down, but each reads its
			// own Java field.
			get {
				const string __id = "DscGetDeviceSpecialFunctions.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetDeviceType']"
		[Register ("DscGetDeviceType")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetDeviceType {
			// Same four-step read. If the field's declared Java type stops being `RpcDescriptor`,
			// the id below no longer matches and the read fails.
			get {
				const string __id = "DscGetDeviceType.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetErrorCounters']"
		[Register ("DscGetErrorCounters")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetErrorCounters {
			// The reset counterpart is exposed separately as `DscResetErrorCounters`.
			get {
				const string __id = "DscGetErrorCounters.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetErrorSegment']"
		[Register ("DscGetErrorSegment")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetErrorSegment {
			// Has the same shape as `DscGetErrorCounters`. Only the field name in the id changes.
			get {
				const string __id = "DscGetErrorSegment.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetFanPower']"
		[Register ("DscGetFanPower")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetFanPower {
			// The `Set` counterpart `DscSetFanPower` reads a different Java field.
			get {
				const string __id = "DscGetFanPower.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetFirmwarePackageVersion']"
		[Register ("DscGetFirmwarePackageVersion")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetFirmwarePackageVersion {
			// The version, SAP-number and list variants below are each separate Java statics with
			// their own ids.
			get {
				const string __id = "DscGetFirmwarePackageVersion.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetFirmwareSapNumber']"
		[Register ("DscGetFirmwareSapNumber")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetFirmwareSapNumber {
			// This single-value getter and its `List` variant on the next property are distinct
			// fields. The `Ctx01FwSapnumber` constants describe entry counts and entry sizes, not
			// these descriptors.
			get {
				const string __id = "DscGetFirmwareSapNumber.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetFirmwareSapNumberList']"
		[Register ("DscGetFirmwareSapNumberList")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetFirmwareSapNumberList {
			// Its neighbours use the same constant prefix, so check the field name here carefully
			// when copying this block.
			get {
				const string __id = "DscGetFirmwareSapNumberList.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetFirmwareVersionList']"
		[Register ("DscGetFirmwareVersionList")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetFirmwareVersionList {
			// Independent of `DscGetFirmwareSapNumberList`, although the two names differ only in
			// the middle word.
			get {
				const string __id = "DscGetFirmwareVersionList.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetGenericParameter']"
		[Register ("DscGetGenericParameter")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetGenericParameter {
			// The generic-parameter getters come as a single-value and a list form, each backed by
			// its own Java field.
			get {
				const string __id = "DscGetGenericParameter.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetGenericParameterList']"
		[Register ("DscGetGenericParameterList")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetGenericParameterList {
			// Reads the list variant. As everywhere in this file, a null Java field yields null.
			get {
				const string __id = "DscGetGenericParameterList.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetNodeFirmwareTs']"
		[Register ("DscGetNodeFirmwareTs")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetNodeFirmwareTs {
			// Uses the node namespace rather than the device namespace. The `Ts` suffix is part of
			// the Java field name and is kept as it stands.
			get {
				const string __id = "DscGetNodeFirmwareTs.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetNodeIdentification']"
		[Register ("DscGetNodeIdentification")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetNodeIdentification {
			// Separate from `DscGetDeviceIdentification`. Both keep the Java spelling exactly.
			get {
				const string __id = "DscGetNodeIdentification.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetNodeInitialOperationDate']"
		[Register ("DscGetNodeInitialOperationDate")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetNodeInitialOperationDate {
			// Has the same shape as `DscGetDeviceInitialOperationDate`, but reads the node field.
			get {
				const string __id = "DscGetNodeInitialOperationDate.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetNodeList']"
		[Register ("DscGetNodeList")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetNodeList {
			// `DscGetVirtualNodeList` below is a separate field, not an alias of this one.
			get {
				const string __id = "DscGetNodeList.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetRealtimeClock']"
		[Register ("DscGetRealtimeClock")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetRealtimeClock {
			// The `Set` variant `DscSetRealtimeClock` is exposed further down.
			get {
				const string __id = "DscGetRealtimeClock.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetSOCApplicationVersions']"
		[Register ("DscGetSOCApplicationVersions")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetSOCApplicationVersions {
			// The SOC getters keep the upper-case `SOC` of their Java field names, both in the
			// property and in the id.
			get {
				const string __id = "DscGetSOCApplicationVersions.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetSOCBluetoothAddress']"
		[Register ("DscGetSOCBluetoothAddress")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetSOCBluetoothAddress {
			// Like every other getter here, this one returns the descriptor object, not data read
			// from any device.
			get {
				const string __id = "DscGetSOCBluetoothAddress.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetSOCBootloaderVersions']"
		[Register ("DscGetSOCBootloaderVersions")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetSOCBootloaderVersions {
			// Same read path. The wrapped object is whatever the Java static holds at the moment
			// of the call.
			get {
				const string __id = "DscGetSOCBootloaderVersions.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStatisticsCounter']"
		[Register ("DscGetStatisticsCounter")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStatisticsCounter {
			// The statistics getters from here down each read their own Java static. None of them
			// depends on another.
			get {
				const string __id = "DscGetStatisticsCounter.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStatisticsDescale']"
		[Register ("DscGetStatisticsDescale")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStatisticsDescale {
			// `DscSetStatisticsDescale` is its counterpart field further down.
			get {
				const string __id = "DscGetStatisticsDescale.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStatisticsErrors']"
		[Register ("DscGetStatisticsErrors")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStatisticsErrors {
			// Repeats the descriptor read with the `Errors` field name.
			get {
				const string __id = "DscGetStatisticsErrors.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStatisticsHistogram']"
		[Register ("DscGetStatisticsHistogram")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStatisticsHistogram {
			// Same read-and-wrap path.
			get {
				const string __id = "DscGetStatisticsHistogram.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStatisticsTimers']"
		[Register ("DscGetStatisticsTimers")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStatisticsTimers {
			// Same read-and-wrap path, with the `Timers` field name.
			get {
				const string __id = "DscGetStatisticsTimers.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStatisticsTimestamps']"
		[Register ("DscGetStatisticsTimestamps")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStatisticsTimestamps {
			// Field names are case-sensitive in JNI, so `Timestamps` must match the Java spelling
			// exactly.
			get {
				const string __id = "DscGetStatisticsTimestamps.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStoredCommonSetting']"
		[Register ("DscGetStoredCommonSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStoredCommonSetting {
			// The stored and active setting getters read different fields.
			// `DscGetActiveCommonSetting` is the active form.
			get {
				const string __id = "DscGetStoredCommonSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetStoredProfileSetting']"
		[Register ("DscGetStoredProfileSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetStoredProfileSetting {
			// Profile-setting counterpart of the getter above.
			get {
				const string __id = "DscGetStoredProfileSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetSystemParameter']"
		[Register ("DscGetSystemParameter")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetSystemParameter {
			// The single system-parameter descriptor. The list form follows.
			get {
				const string __id = "DscGetSystemParameter.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetSystemParameterList']"
		[Register ("DscGetSystemParameterList")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetSystemParameterList {
			// Reads the list variant. The `AspSysParameter` constants above give its entry count
			// and entry size.
			get {
				const string __id = "DscGetSystemParameterList.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetUsageStatistics']"
		[Register ("DscGetUsageStatistics")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetUsageStatistics {
			// Same descriptor read pattern.
			get {
				const string __id = "DscGetUsageStatistics.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscGetVirtualNodeList']"
		[Register ("DscGetVirtualNodeList")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscGetVirtualNodeList {
			// Distinct from `DscGetNodeList`.
			get {
				const string __id = "DscGetVirtualNodeList.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscResetErrorCounters']"
		[Register ("DscResetErrorCounters")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscResetErrorCounters {
			// The reset descriptors are exposed only as getters, like every other descriptor here.
			get {
				const string __id = "DscResetErrorCounters.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscResetErrorSegment']"
		[Register ("DscResetErrorSegment")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscResetErrorSegment {
			// Reads the field for the reset-segment descriptor.
			get {
				const string __id = "DscResetErrorSegment.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscResetStatistics']"
		[Register ("DscResetStatistics")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscResetStatistics {
			// Same read-and-wrap path.
			get {
				const string __id = "DscResetStatistics.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSaveFactoryData']"
		[Register ("DscSaveFactoryData")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSaveFactoryData {
			// The save descriptors follow the same shape. Only the field names differ.
			get {
				const string __id = "DscSaveFactoryData.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSaveOperationData']"
		[Register ("DscSaveOperationData")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSaveOperationData {
			// Reads the `SaveOperationData` Java field.
			get {
				const string __id = "DscSaveOperationData.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetActiveCommonSetting']"
		[Register ("DscSetActiveCommonSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetActiveCommonSetting {
			// From here on are the `Set` descriptors. Each is still only read here; none of them
			// is written.
			get {
				const string __id = "DscSetActiveCommonSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetActiveProfileSetting']"
		[Register ("DscSetActiveProfileSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetActiveProfileSetting {
			// Profile counterpart of `DscSetActiveCommonSetting`.
			get {
				const string __id = "DscSetActiveProfileSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetArmPosToLengthAllocTable']"
		[Register ("DscSetArmPosToLengthAllocTable")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetArmPosToLengthAllocTable {
			// The field name is long, and the id must carry it character for character.
			get {
				const string __id = "DscSetArmPosToLengthAllocTable.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetArmPosition']"
		[Register ("DscSetArmPosition")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetArmPosition {
			// Has the same shape as `DscGetArmPosition`, but reads a different field.
			get {
				const string __id = "DscSetArmPosition.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetCommand']"
		[Register ("DscSetCommand")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetCommand {
			// Same read pattern.
			get {
				const string __id = "DscSetCommand.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetDeviceAddress']"
		[Register ("DscSetDeviceAddress")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetDeviceAddress {
			// Same read pattern, with the `SetDeviceAddress` field name.
			get {
				const string __id = "DscSetDeviceAddress.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetDeviceIdentification']"
		[Register ("DscSetDeviceIdentification")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetDeviceIdentification {
			// Setter counterpart of `DscGetDeviceIdentification`, read the same way.
			get {
				const string __id = "DscSetDeviceIdentification.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetDeviceInitialOperationDate']"
		[Register ("DscSetDeviceInitialOperationDate")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetDeviceInitialOperationDate {
			// Setter counterpart of the initial-operation-date getter.
			get {
				const string __id = "DscSetDeviceInitialOperationDate.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetDeviceRegistrationLevel']"
		[Register ("DscSetDeviceRegistrationLevel")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetDeviceRegistrationLevel {
			// Same read pattern.
			get {
				const string __id = "DscSetDeviceRegistrationLevel.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetDeviceSpecialFunctions']"
		[Register ("DscSetDeviceSpecialFunctions")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetDeviceSpecialFunctions {
			// Same read pattern.
			get {
				const string __id = "DscSetDeviceSpecialFunctions.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetFanPower']"
		[Register ("DscSetFanPower")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetFanPower {
			// Same read pattern, for the fan-power setter field.
			get {
				const string __id = "DscSetFanPower.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetFirmwarePackageVersion']"
		[Register ("DscSetFirmwarePackageVersion")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetFirmwarePackageVersion {
			// Same read pattern.
			get {
				const string __id = "DscSetFirmwarePackageVersion.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetGenericParameter']"
		[Register ("DscSetGenericParameter")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetGenericParameter {
			// Single-value form. The list form follows.
			get {
				const string __id = "DscSetGenericParameter.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetGenericParameterList']"
		[Register ("DscSetGenericParameterList")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetGenericParameterList {
			// List form. The `AgpGenParam` constants above give its entry count and entry size.
			get {
				const string __id = "DscSetGenericParameterList.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetMaxUpTimeMSec']"
		[Register ("DscSetMaxUpTimeMSec")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetMaxUpTimeMSec {
			// Same read pattern. The `MSec` suffix is kept from the Java field name.
			get {
				const string __id = "DscSetMaxUpTimeMSec.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetNodeIdentification']"
		[Register ("DscSetNodeIdentification")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetNodeIdentification {
			// Setter counterpart of `DscGetNodeIdentification`.
			get {
				const string __id = "DscSetNodeIdentification.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetRealtimeClock']"
		[Register ("DscSetRealtimeClock")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetRealtimeClock {
			// Same read pattern.
			get {
				const string __id = "DscSetRealtimeClock.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetStatisticsDescale']"
		[Register ("DscSetStatisticsDescale")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetStatisticsDescale {
			// Same read pattern.
			get {
				const string __id = "DscSetStatisticsDescale.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetStoredCommonSetting']"
		[Register ("DscSetStoredCommonSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetStoredCommonSetting {
			// Same read pattern.
			get {
				const string __id = "DscSetStoredCommonSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/field[@name='DscSetStoredProfileSetting']"
		[Register ("DscSetStoredProfileSetting")]
		public static global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor DscSetStoredProfileSetting {
			// This is the last descriptor property. Any new one needs both the `Register` name and
			// the `__id` field name set to the Java field.
			get {
				const string __id = "DscSetStoredProfileSetting.Lcom/weltavia/cymenex/bleapi/bleproxi/RpcDescriptor;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.RpcDescriptor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/constructor[@name='ElvoVioSerialization' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ElvoVioSerialization () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given `IntPtr.Zero`, so the handle is normally still zero
			// here and a Java object gets created. The handle is non-zero only if it was already
			// set during base construction, and in that case no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing this object's runtime type lets a managed subclass get an instance of its
			// own Java counterpart class rather than a plain ElvoVioSerialization.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is stored before the Java constructor runs. That way, if the Java
			// constructor calls back into overridden methods, the runtime can find this managed
			// instance. `TransferLocalRef` makes this object own the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor (`()V`) on the object allocated above. This
			// completes the construction that `StartCreateInstance` began.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='ElvoVioSerialization']/method[@name='deserializeArgumentsBuffer' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.weltavia.cymenex.bleapi.bleproxi.TlError']]"
		[Register ("deserializeArgumentsBuffer", "([BIIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)Ljava/util/ArrayList;", "")]
		public static unsafe IList<Java.Lang.Object> DeserializeArgumentsBuffer (byte[] buffer, int bufferLength, int contextId, int procedureId, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError error)
		{
			// `NewArray` allocates a Java `byte[]` and copies the managed bytes into it, so each
			// call briefly holds the data twice. A null `buffer` gives a zero handle, which Java
			// receives as null.
			IntPtr native_buffer = global::Android.Runtime.JNIEnv.NewArray (buffer);

			// The `finally` block releases the Java array and copies it back even when the Java
			// call throws. Without it, a failed call would leak the local reference.
			try {
				// Five slots, one per Java parameter. Their order must follow the signature:
				// `byte[]`, three `int` values, then `TlError`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_buffer);
				// `bufferLength` is passed unchanged and is not checked against `buffer.Length`
				// here. For example, a 64-byte buffer with `bufferLength` 20 still sends all 64
				// bytes to Java.
				__args [1] = new JniArgumentValue (bufferLength);
				__args [2] = new JniArgumentValue (contextId);
				__args [3] = new JniArgumentValue (procedureId);
				// A null `error` becomes a Java null. Otherwise the object's existing handle is
				// lent for the call and is not transferred.
				__args [4] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// Calls the static Java method by name and full signature. If its parameter or
				// return types change on the Java side, this string must change too, or the call
				// fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deserializeArgumentsBuffer.([BIIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)Ljava/util/ArrayList;", __args);
				// Wraps the returned `ArrayList` as a generic list of Java objects. A null result
				// from Java gives null, and the local reference passes to the wrapper.
				return global::Android.Runtime.JavaList<Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The guard is needed because a null `buffer` left `native_buffer` at zero, and
				// there is nothing to copy or delete.
				if (buffer != null) {
					// Copies the Java array's current bytes back into the caller's `buffer`. Any
					// change the Java method made to the array is then visible to the caller, even
					// when it threw.
					global::Android.Runtime.JNIEnv.CopyArray (native_buffer, buffer);
					// Frees the local reference now rather than when the native frame ends. This
					// keeps repeated calls on one thread from filling the local-reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps `buffer` reachable until the copy-back has finished.
				global::System.GC.KeepAlive (buffer);
				// Only the handle of `error` was passed to Java. Keeping the managed object alive
				// prevents it from being collected and its Java reference released while the call
				// is still running.
				global::System.GC.KeepAlive (error);
			}
		}

	}
}
