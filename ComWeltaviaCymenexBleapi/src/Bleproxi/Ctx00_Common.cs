/*
 * Exposes a Java class's numeric constants to managed code and lets managed code create or wrap
 * instances of it through JNI. The sbyte constants carry Java byte values and the int constants
 * Java int values. Because they are C# consts, their values are copied into each calling assembly
 * when it is built, so a change here only reaches callers once they are rebuilt. Java bytes are
 * signed, so values with the high bit set appear negative: -128 is the byte 0x80, and -126 is
 * 0x82. The class has no methods of its own; the members below only connect the wrapper to its
 * Java class.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx00_Common", DoNotGenerateAcw=true)]
	public class Ctx00_Common : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref and returns the JNI handle of this Java class, looked up
		/// through the shared _members table rather than stored separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class resolves any member access through this table, so returning this class's
		/// table keeps lookups pointed at this Java class and not at java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle to the base Object, which uses it to tell this class
		/// apart from subclasses when dispatching.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; both come from _members, so they always
		/// refer to the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object. The transfer argument
		/// decides whether the wrapper takes ownership of that reference and releases it later, or
		/// leaves it with the caller.
		/// </summary>
		protected Ctx00_Common (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_COMMON_ID']"
		[Register ("CTX00_COMMON_ID")]
		public const sbyte Ctx00CommonId = (sbyte) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_DEV_IDENT_DESCR_LEN']"
		[Register ("CTX00_DEV_IDENT_DESCR_LEN")]
		public const int Ctx00DevIdentDescrLen = (int) 40;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_DEV_IDENT_PRDDATE_LEN']"
		[Register ("CTX00_DEV_IDENT_PRDDATE_LEN")]
		public const int Ctx00DevIdentPrddateLen = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_DEV_IDENT_SAPNO_LEN']"
		[Register ("CTX00_DEV_IDENT_SAPNO_LEN")]
		public const int Ctx00DevIdentSapnoLen = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_DEV_IDENT_SERNO_LEN']"
		[Register ("CTX00_DEV_IDENT_SERNO_LEN")]
		public const int Ctx00DevIdentSernoLen = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_ENABLE_FIRMWARE_UPDATE']"
		[Register ("CTX00_ENABLE_FIRMWARE_UPDATE")]
		public const sbyte Ctx00EnableFirmwareUpdate = (sbyte) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_ENTER_BOOT_LOADER']"
		[Register ("CTX00_ENTER_BOOT_LOADER")]
		public const sbyte Ctx00EnterBootLoader = (sbyte) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_ENTER_LOW_POWER_MODE']"
		[Register ("CTX00_ENTER_LOW_POWER_MODE")]
		public const sbyte Ctx00EnterLowPowerMode = (sbyte) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_DEVICE_IDENTIFICATION']"
		[Register ("CTX00_GET_DEVICE_IDENTIFICATION")]
		public const sbyte Ctx00GetDeviceIdentification = (sbyte) -126;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_DEVICE_INITIAL_OPERATION_DATE']"
		[Register ("CTX00_GET_DEVICE_INITIAL_OPERATION_DATE")]
		public const sbyte Ctx00GetDeviceInitialOperationDate = (sbyte) -122;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_DEVICE_SPECIAL_FUNCTIONS']"
		[Register ("CTX00_GET_DEVICE_SPECIAL_FUNCTIONS")]
		public const sbyte Ctx00GetDeviceSpecialFunctions = (sbyte) -120;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_ERROR_COUNTERS']"
		[Register ("CTX00_GET_ERROR_COUNTERS")]
		public const sbyte Ctx00GetErrorCounters = (sbyte) 70;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_ERROR_SEGMENT']"
		[Register ("CTX00_GET_ERROR_SEGMENT")]
		public const sbyte Ctx00GetErrorSegment = (sbyte) 68;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_NODE_FIRMWARE_SAP_NUMBER']"
		[Register ("CTX00_GET_NODE_FIRMWARE_SAP_NUMBER")]
		public const sbyte Ctx00GetNodeFirmwareSapNumber = (sbyte) -113;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_NODE_FIRMWARE_TS']"
		[Register ("CTX00_GET_NODE_FIRMWARE_TS")]
		public const sbyte Ctx00GetNodeFirmwareTs = (sbyte) -118;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_NODE_IDENTIFICATION']"
		[Register ("CTX00_GET_NODE_IDENTIFICATION")]
		public const sbyte Ctx00GetNodeIdentification = (sbyte) -128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_NODE_INITIAL_OPERATION_DATE']"
		[Register ("CTX00_GET_NODE_INITIAL_OPERATION_DATE")]
		public const sbyte Ctx00GetNodeInitialOperationDate = (sbyte) -124;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_TEMP_DRAG_INDICATOR']"
		[Register ("CTX00_GET_TEMP_DRAG_INDICATOR")]
		public const sbyte Ctx00GetTempDragIndicator = (sbyte) 66;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_GET_USAGE_STATISTICS']"
		[Register ("CTX00_GET_USAGE_STATISTICS")]
		public const sbyte Ctx00GetUsageStatistics = (sbyte) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_INITIALOP_DATE_LEN']"
		[Register ("CTX00_INITIALOP_DATE_LEN")]
		public const int Ctx00InitialopDateLen = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_LOAD_DEFAULT_FACTORY_DATA']"
		[Register ("CTX00_LOAD_DEFAULT_FACTORY_DATA")]
		public const sbyte Ctx00LoadDefaultFactoryData = (sbyte) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_LOAD_DEFAULT_OPERATION_DATA']"
		[Register ("CTX00_LOAD_DEFAULT_OPERATION_DATA")]
		public const sbyte Ctx00LoadDefaultOperationData = (sbyte) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_NODE_IDENT_HW_RS_LEN']"
		[Register ("CTX00_NODE_IDENT_HW_RS_LEN")]
		public const int Ctx00NodeIdentHwRsLen = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_RESET_ERROR_COUNTERS']"
		[Register ("CTX00_RESET_ERROR_COUNTERS")]
		public const sbyte Ctx00ResetErrorCounters = (sbyte) 71;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_RESET_ERROR_SEGMENT']"
		[Register ("CTX00_RESET_ERROR_SEGMENT")]
		public const sbyte Ctx00ResetErrorSegment = (sbyte) 69;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SAVE_FACTORY_DATA']"
		[Register ("CTX00_SAVE_FACTORY_DATA")]
		public const sbyte Ctx00SaveFactoryData = (sbyte) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SAVE_OPERATION_DATA']"
		[Register ("CTX00_SAVE_OPERATION_DATA")]
		public const sbyte Ctx00SaveOperationData = (sbyte) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SET_DEVICE_IDENTIFICATION']"
		[Register ("CTX00_SET_DEVICE_IDENTIFICATION")]
		public const sbyte Ctx00SetDeviceIdentification = (sbyte) -125;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SET_DEVICE_INITIAL_OPERATION_DATE']"
		[Register ("CTX00_SET_DEVICE_INITIAL_OPERATION_DATE")]
		public const sbyte Ctx00SetDeviceInitialOperationDate = (sbyte) -121;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SET_DEVICE_SPECIAL_FUNCTIONS']"
		[Register ("CTX00_SET_DEVICE_SPECIAL_FUNCTIONS")]
		public const sbyte Ctx00SetDeviceSpecialFunctions = (sbyte) -119;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SET_NODE_IDENTIFICATION']"
		[Register ("CTX00_SET_NODE_IDENTIFICATION")]
		public const sbyte Ctx00SetNodeIdentification = (sbyte) -127;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SET_NODE_INITIAL_OPERATION_DATE']"
		[Register ("CTX00_SET_NODE_INITIAL_OPERATION_DATE")]
		public const sbyte Ctx00SetNodeInitialOperationDate = (sbyte) -123;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SET_TEMP_DRAG_INDICATOR']"
		[Register ("CTX00_SET_TEMP_DRAG_INDICATOR")]
		public const sbyte Ctx00SetTempDragIndicator = (sbyte) 67;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/field[@name='CTX00_SET_USAGE_STATISTICS']"
		[Register ("CTX00_SET_USAGE_STATISTICS")]
		public const sbyte Ctx00SetUsageStatistics = (sbyte) 65;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx00_Common']/constructor[@name='Ctx00_Common' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ctx00_Common () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime is building this wrapper for an
			// existing Java object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty because a constructor with no arguments holds no objects
			// that must be kept alive during the call.
			try {
				// Starts creating the Java object with the no-argument signature "()V"; null is
				// passed because there are no arguments. GetType() allows a managed subclass to be
				// created through the same path.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new reference to this wrapper and takes ownership of it, before the
				// constructor is finished, so callbacks made during construction can find the
				// managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature that was used to start it. The two
				// signatures must match, or the wrong constructor would be looked up.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static table tying the JNI class name to this managed type. Every lookup above goes
		/// through it, and it is built once, the first time the type is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx00_Common", typeof (Ctx00_Common));
	}
}
