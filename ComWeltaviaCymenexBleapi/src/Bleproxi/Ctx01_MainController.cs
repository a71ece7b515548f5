/*
 * Exposes a Java class's sbyte command codes and three nested classes of int identifiers to .NET,
 * with no methods beyond constructors and peer properties. Each class builds one static
 * JniPeerMembers from its JNI class name and managed type, and its overrides pass that descriptor,
 * its Java class handle and its managed type to Java.Lang.Object. The sbyte constants carry Java
 * byte values, so the codes -128 through -125 read as 128 through 131 (0x80 to 0x83) when taken as
 * unsigned bytes. Each nested int set ends in a LAST entry equal to the number of IDs before it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController", DoNotGenerateAcw=true)]
	public class Ctx01_MainController : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_ACTIVE_COMMON_SETTING']"
		[Register ("CTX01_GET_ACTIVE_COMMON_SETTING")] public const sbyte Ctx01GetActiveCommonSetting = (sbyte) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_ACTIVE_PROFILE_SETTING']"
		[Register ("CTX01_GET_ACTIVE_PROFILE_SETTING")] public const sbyte Ctx01GetActiveProfileSetting = (sbyte) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_AGP_GENERIC_PARAMETER']"
		[Register ("CTX01_GET_AGP_GENERIC_PARAMETER")] public const sbyte Ctx01GetAgpGenericParameter = (sbyte) 87;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_AGP_GENERIC_PARAMETER_LIST']"
		[Register ("CTX01_GET_AGP_GENERIC_PARAMETER_LIST")] public const sbyte Ctx01GetAgpGenericParameterList = (sbyte) 89;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_ASP_SYSTEM_PARAMETER']"
		[Register ("CTX01_GET_ASP_SYSTEM_PARAMETER")] public const sbyte Ctx01GetAspSystemParameter = (sbyte) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_ASP_SYSTEM_PARAMETER_LIST']"
		[Register ("CTX01_GET_ASP_SYSTEM_PARAMETER_LIST")] public const sbyte Ctx01GetAspSystemParameterList = (sbyte) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_DEVICE_CAPABILITY_STATE']"
		[Register ("CTX01_GET_DEVICE_CAPABILITY_STATE")] public const sbyte Ctx01GetDeviceCapabilityState = (sbyte) -126;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_DEVICE_REGISTRATION_LEVEL']"
		[Register ("CTX01_GET_DEVICE_REGISTRATION_LEVEL")] public const sbyte Ctx01GetDeviceRegistrationLevel = (sbyte) 85;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_DEVICE_TYPE']"
		[Register ("CTX01_GET_DEVICE_TYPE")] public const sbyte Ctx01GetDeviceType = (sbyte) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_FIRMWARE_PACKAGE_VERSION']"
		[Register ("CTX01_GET_FIRMWARE_PACKAGE_VERSION")] public const sbyte Ctx01GetFirmwarePackageVersion = (sbyte) 79;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_FIRMWARE_SAPNUMBER_LIST']"
		[Register ("CTX01_GET_FIRMWARE_SAPNUMBER_LIST")] public const sbyte Ctx01GetFirmwareSapnumberList = (sbyte) 19;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_FW_VERSION_LIST']"
		[Register ("CTX01_GET_FW_VERSION_LIST")] public const sbyte Ctx01GetFwVersionList = (sbyte) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_NODE_LIST']"
		[Register ("CTX01_GET_NODE_LIST")] public const sbyte Ctx01GetNodeList = (sbyte) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_REALTIME_CLOCK']"
		[Register ("CTX01_GET_REALTIME_CLOCK")] public const sbyte Ctx01GetRealtimeClock = (sbyte) 67;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_SOC_APP_VERSIONS']"
		[Register ("CTX01_GET_SOC_APP_VERSIONS")] public const sbyte Ctx01GetSocAppVersions = (sbyte) -127;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_SOC_BLUETOOTH_ADDRESS']"
		[Register ("CTX01_GET_SOC_BLUETOOTH_ADDRESS")] public const sbyte Ctx01GetSocBluetoothAddress = (sbyte) -125;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_SOC_BL_VERSIONS']"
		[Register ("CTX01_GET_SOC_BL_VERSIONS")] public const sbyte Ctx01GetSocBlVersions = (sbyte) -128;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STATISTICS_COUNTER']"
		[Register ("CTX01_GET_STATISTICS_COUNTER")] public const sbyte Ctx01GetStatisticsCounter = (sbyte) 73;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STATISTICS_DESCALE']"
		[Register ("CTX01_GET_STATISTICS_DESCALE")] public const sbyte Ctx01GetStatisticsDescale = (sbyte) 69;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STATISTICS_ERRORS']"
		[Register ("CTX01_GET_STATISTICS_ERRORS")] public const sbyte Ctx01GetStatisticsErrors = (sbyte) 77;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STATISTICS_HISTOGRAM']"
		[Register ("CTX01_GET_STATISTICS_HISTOGRAM")] public const sbyte Ctx01GetStatisticsHistogram = (sbyte) 74;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STATISTICS_TIMERS']"
		[Register ("CTX01_GET_STATISTICS_TIMERS")] public const sbyte Ctx01GetStatisticsTimers = (sbyte) 75;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STATISTICS_TIMESTAMPS']"
		[Register ("CTX01_GET_STATISTICS_TIMESTAMPS")] public const sbyte Ctx01GetStatisticsTimestamps = (sbyte) 76;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STORED_COMMON_SETTING']"
		[Register ("CTX01_GET_STORED_COMMON_SETTING")] public const sbyte Ctx01GetStoredCommonSetting = (sbyte) 81;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_STORED_PROFILE_SETTING']"
		[Register ("CTX01_GET_STORED_PROFILE_SETTING")] public const sbyte Ctx01GetStoredProfileSetting = (sbyte) 83;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_GET_VIRTUAL_NODE_LIST']"
		[Register ("CTX01_GET_VIRTUAL_NODE_LIST")] public const sbyte Ctx01GetVirtualNodeList = (sbyte) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_MAINCONTROLLER_ID']"
		[Register ("CTX01_MAINCONTROLLER_ID")] public const sbyte Ctx01MaincontrollerId = (sbyte) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_RESET_STATISTICS']"
		[Register ("CTX01_RESET_STATISTICS")] public const sbyte Ctx01ResetStatistics = (sbyte) 78;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_ACTIVE_COMMON_SETTING']"
		[Register ("CTX01_SET_ACTIVE_COMMON_SETTING")] public const sbyte Ctx01SetActiveCommonSetting = (sbyte) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_ACTIVE_PROFILE_SETTING']"
		[Register ("CTX01_SET_ACTIVE_PROFILE_SETTING")] public const sbyte Ctx01SetActiveProfileSetting = (sbyte) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_AGP_GENERIC_PARAMETER']"
		[Register ("CTX01_SET_AGP_GENERIC_PARAMETER")] public const sbyte Ctx01SetAgpGenericParameter = (sbyte) 88;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_AGP_GENERIC_PARAMETER_LIST']"
		[Register ("CTX01_SET_AGP_GENERIC_PARAMETER_LIST")] public const sbyte Ctx01SetAgpGenericParameterList = (sbyte) 90;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_COMMAND']"
		[Register ("CTX01_SET_COMMAND")] public const sbyte Ctx01SetCommand = (sbyte) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_DEVICE_REGISTRATION_LEVEL']"
		[Register ("CTX01_SET_DEVICE_REGISTRATION_LEVEL")] public const sbyte Ctx01SetDeviceRegistrationLevel = (sbyte) 86;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_FIRMWARE_PACKAGE_VERSION']"
		[Register ("CTX01_SET_FIRMWARE_PACKAGE_VERSION")] public const sbyte Ctx01SetFirmwarePackageVersion = (sbyte) 80;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_REALTIME_CLOCK']"
		[Register ("CTX01_SET_REALTIME_CLOCK")] public const sbyte Ctx01SetRealtimeClock = (sbyte) 68;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_STATISTICS_DESCALE']"
		[Register ("CTX01_SET_STATISTICS_DESCALE")] public const sbyte Ctx01SetStatisticsDescale = (sbyte) 70;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_STORED_COMMON_SETTING']"
		[Register ("CTX01_SET_STORED_COMMON_SETTING")] public const sbyte Ctx01SetStoredCommonSetting = (sbyte) 82;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/field[@name='CTX01_SET_STORED_PROFILE_SETTING']"
		[Register ("CTX01_SET_STORED_PROFILE_SETTING")] public const sbyte Ctx01SetStoredProfileSetting = (sbyte) 84;

		/// <summary>
		/// Several get/set codes above sit one apart, for example 7 and 8 for the active profile
		/// setting, 10 and 11 for the active common setting, 67 and 68 for the realtime clock, and
		/// 87 and 88 for the AGP generic parameter. Other codes, such as 4, 5, 9, 73 to 78 and the
		/// four negative ones, have no neighbouring partner. The value 1 is the class ID, alongside
		/// 3 in Ctx03_Geruchsabsaugung and 4 in Ctx04_Duscharm. This property returns the raw JNI
		/// class handle, and because it is internal only code in this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The reference belongs to _members.JniPeerType, so code that receives it must not
				// delete it, because every later lookup on this class goes through that same
				// handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion. Java.Lang.Object uses this override
		/// to find the JNI class and member cache for this type, so an instance resolves its
		/// members against the Ctx01_MainController Java class rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static descriptor, and nothing here is kept per
			// object.
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object reads ThresholdClass and ThresholdType to learn which Java class and
		/// which managed type this binding level stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref, exposed through the protected override instead
			// of the internal static property.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Always typeof(Ctx01_MainController), because it is read from _members rather than
			// from GetType(), so it stays the same even when the instance is a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses this
		/// constructor when it needs a managed peer for a reference it holds, and transfer decides
		/// whether the wrapper takes over, copies or leaves that reference.
		/// </summary>
		protected Ctx01_MainController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController']/constructor[@name='Ctx01_MainController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ctx01_MainController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is zero in the ordinary case. It is
			// already set when the Java side created the object first and the runtime is now
			// attaching this managed peer. Returning here then avoids making a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// First of three ordered steps, which obtains the new Java object for the no-argument
			// ()V signature. Passing GetType() rather than a fixed type lets a managed subclass
			// get an instance of its own registered Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new object to this wrapper between the start and finish calls.
			// TransferLocalRef hands the local reference in __r to the wrapper, which keeps its
			// own reference from then on, so __r is not used again after this line.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes Java-side construction for the ()V signature. It comes after SetHandle so
			// the object is already bound to this wrapper when construction finishes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This single descriptor backs class_ref, JniPeerMembers, ThresholdClass, ThresholdType
		/// and the constructor. The slash-separated string is the JNI form of the Java class named
		/// in the Register attribute, and typeof(Ctx01_MainController) is what ThresholdType
		/// reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController", typeof (Ctx01_MainController));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']"
		[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController$PDC_CommandID_Tag", DoNotGenerateAcw=true)]
		public class PDC_CommandID_Tag : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_ANAL']"
			[Register ("PDC_CMD_ANAL")] public const int PdcCmdAnal = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_DESCALING']"
			[Register ("PDC_CMD_DESCALING")] public const int PdcCmdDescaling = (int) 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_DESCALING_CANCEL']"
			[Register ("PDC_CMD_DESCALING_CANCEL")] public const int PdcCmdDescalingCancel = (int) 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_DESCALING_CONFIRM']"
			[Register ("PDC_CMD_DESCALING_CONFIRM")] public const int PdcCmdDescalingConfirm = (int) 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_DESCALING_DELAY']"
			[Register ("PDC_CMD_DESCALING_DELAY")] public const int PdcCmdDescalingDelay = (int) 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_DRYER']"
			[Register ("PDC_CMD_DRYER")] public const int PdcCmdDryer = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LADY']"
			[Register ("PDC_CMD_LADY")] public const int PdcCmdLady = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LAST']"
			[Register ("PDC_CMD_LAST")] public const int PdcCmdLast = (int) 30;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LID']"
			[Register ("PDC_CMD_LID")] public const int PdcCmdLid = (int) 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LID_CALIBRATE']"
			[Register ("PDC_CMD_LID_CALIBRATE")] public const int PdcCmdLidCalibrate = (int) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LOAD_PROFILE_0']"
			[Register ("PDC_CMD_LOAD_PROFILE_0")] public const int PdcCmdLoadProfile0 = (int) 25;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LOAD_PROFILE_1']"
			[Register ("PDC_CMD_LOAD_PROFILE_1")] public const int PdcCmdLoadProfile1 = (int) 26;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LOAD_PROFILE_2']"
			[Register ("PDC_CMD_LOAD_PROFILE_2")] public const int PdcCmdLoadProfile2 = (int) 27;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LOAD_PROFILE_3']"
			[Register ("PDC_CMD_LOAD_PROFILE_3")] public const int PdcCmdLoadProfile3 = (int) 28;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_LOAD_PROFILE_4']"
			[Register ("PDC_CMD_LOAD_PROFILE_4")] public const int PdcCmdLoadProfile4 = (int) 29;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_ODOUR_EXTRACTION']"
			[Register ("PDC_CMD_ODOUR_EXTRACTION")] public const int PdcCmdOdourExtraction = (int) 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_ORIENTATION_LIGHT']"
			[Register ("PDC_CMD_ORIENTATION_LIGHT")] public const int PdcCmdOrientationLight = (int) 19;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_OSCILLATION']"
			[Register ("PDC_CMD_OSCILLATION")] public const int PdcCmdOscillation = (int) 17;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_POSITION_DEC']"
			[Register ("PDC_CMD_POSITION_DEC")] public const int PdcCmdPositionDec = (int) 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_POSITION_INC']"
			[Register ("PDC_CMD_POSITION_INC")] public const int PdcCmdPositionInc = (int) 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_PRESSURE_DEC']"
			[Register ("PDC_CMD_PRESSURE_DEC")] public const int PdcCmdPressureDec = (int) 16;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_PRESSURE_INC']"
			[Register ("PDC_CMD_PRESSURE_INC")] public const int PdcCmdPressureInc = (int) 15;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_SEAT_HEATING']"
			[Register ("PDC_CMD_SEAT_HEATING")] public const int PdcCmdSeatHeating = (int) 18;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_SERVICE']"
			[Register ("PDC_CMD_SERVICE")] public const int PdcCmdService = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_SERVICE_STEP']"
			[Register ("PDC_CMD_SERVICE_STEP")] public const int PdcCmdServiceStep = (int) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_STOP']"
			[Register ("PDC_CMD_STOP")] public const int PdcCmdStop = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_STORE_PROFILE_0']"
			[Register ("PDC_CMD_STORE_PROFILE_0")] public const int PdcCmdStoreProfile0 = (int) 20;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_STORE_PROFILE_1']"
			[Register ("PDC_CMD_STORE_PROFILE_1")] public const int PdcCmdStoreProfile1 = (int) 21;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_STORE_PROFILE_2']"
			[Register ("PDC_CMD_STORE_PROFILE_2")] public const int PdcCmdStoreProfile2 = (int) 22;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_STORE_PROFILE_3']"
			[Register ("PDC_CMD_STORE_PROFILE_3")] public const int PdcCmdStoreProfile3 = (int) 23;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/field[@name='PDC_CMD_STORE_PROFILE_4']"
			[Register ("PDC_CMD_STORE_PROFILE_4")] public const int PdcCmdStoreProfile4 = (int) 24;

			/// <summary>
			/// PDC_CommandID_Tag maps to the nested Java class
			/// Ctx01_MainController$PDC_CommandID_Tag, and this property returns that class's JNI
			/// handle, separate from the outer one. Its int constants cover 0 through 29 with no
			/// gaps, and PDC_CMD_LAST is 30, the count of those IDs. Profile commands come in five
			/// slots, so slot n stores with 20 + n and loads with 25 + n. For example, slot 3
			/// stores with 23 and loads with 28.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Reads the nested class's own _members, because in C# a nested type's static
					// field hides the outer field of the same name. The handle is therefore for
					// ...$PDC_CommandID_Tag, not for Ctx01_MainController.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands this nested class's descriptor to Java.Lang.Object. The nested class derives
			/// from Java.Lang.Object directly, not from Ctx01_MainController, so it needs its own
			/// override and cannot inherit the outer one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the same static descriptor for every instance of this nested class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the handle of the nested Java class, the same value class_ref gives.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Fixed to typeof(PDC_CommandID_Tag) through _members, whatever the runtime type
				// of the instance.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Attaches an existing Java reference of the nested class without allocating a Java
			/// object; transfer sets who owns the reference afterwards.
			/// </summary>
			protected PDC_CommandID_Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommandID_Tag']/constructor[@name='Ctx01_MainController.PDC_CommandID_Tag' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PDC_CommandID_Tag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is non-zero here only when the managed peer is being attached to a Java
				// object created on the Java side. Returning keeps that object as the bound one.
				if (Handle != IntPtr.Zero)
					return;

				// Start step for the ()V signature, which creates an instance of this nested class
				// or, through GetType(), of a managed subclass of it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference held in __r, so the wrapper owns its own
				// reference from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction only after the handle is bound, in the same order the
				// outer class uses.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// The $ is how JNI names a nested class, here PDC_CommandID_Tag inside
			/// Ctx01_MainController. This string must name a class present at run time for the JNI
			/// lookup to succeed.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController$PDC_CommandID_Tag", typeof (PDC_CommandID_Tag));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']"
		[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController$PDC_CommonSettingID_Tag", DoNotGenerateAcw=true)]
		public class PDC_CommonSettingID_Tag : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_AUTO_FLUSH']"
			[Register ("PDC_SETTING_CMN_AUTO_FLUSH")] public const int PdcSettingCmnAutoFlush = (int) 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_DEMO_MODE']"
			[Register ("PDC_SETTING_CMN_DEMO_MODE")] public const int PdcSettingCmnDemoMode = (int) 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_LAST']"
			[Register ("PDC_SETTING_CMN_LAST")] public const int PdcSettingCmnLast = (int) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_LID_LIFTER_CLOSES']"
			[Register ("PDC_SETTING_CMN_LID_LIFTER_CLOSES")] public const int PdcSettingCmnLidLifterCloses = (int) 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_LID_LIFTER_OPENS']"
			[Register ("PDC_SETTING_CMN_LID_LIFTER_OPENS")] public const int PdcSettingCmnLidLifterOpens = (int) 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_LID_LIFTER_RANGE']"
			[Register ("PDC_SETTING_CMN_LID_LIFTER_RANGE")] public const int PdcSettingCmnLidLifterRange = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_LIGHT_BRIGHTNESS']"
			[Register ("PDC_SETTING_CMN_LIGHT_BRIGHTNESS")] public const int PdcSettingCmnLightBrightness = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_LIGHT_COLOUR']"
			[Register ("PDC_SETTING_CMN_LIGHT_COLOUR")] public const int PdcSettingCmnLightColour = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_LIGHT_MODE']"
			[Register ("PDC_SETTING_CMN_LIGHT_MODE")] public const int PdcSettingCmnLightMode = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_ODOUR_EXTRACTION_RUN_ON']"
			[Register ("PDC_SETTING_CMN_ODOUR_EXTRACTION_RUN_ON")] public const int PdcSettingCmnOdourExtractionRunOn = (int) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_ORIENTATION_LIGHT']"
			[Register ("PDC_SETTING_CMN_ORIENTATION_LIGHT")] public const int PdcSettingCmnOrientationLight = (int) 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/field[@name='PDC_SETTING_CMN_WATER_TYPE']"
			[Register ("PDC_SETTING_CMN_WATER_TYPE")] public const int PdcSettingCmnWaterType = (int) 0;

			/// <summary>
			/// PDC_CommonSettingID_Tag numbers its settings 0 through 10, and PDC_SETTING_CMN_LAST
			/// is 11, one past the highest ID. These ints form their own numbering, so the same
			/// number can mean different things in different sets: 8 is auto flush here but
			/// descaling cancel in PDC_CommandID_Tag. A caller must therefore know which set a
			/// value belongs to. This property returns the nested class's JNI handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Reads PDC_CommonSettingID_Tag's own _members, so the handle is for the
					// ...$PDC_CommonSettingID_Tag Java class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overridden in each nested class so that every instance is described by its own Java
			/// class; reusing the outer descriptor would point member lookups at
			/// Ctx01_MainController.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the same handle as class_ref for this nested class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Always typeof(PDC_CommonSettingID_Tag), as recorded in _members below.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Peer-attaching constructor that wraps a reference that already exists and lets
			/// transfer decide who owns it.
			/// </summary>
			protected PDC_CommonSettingID_Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_CommonSettingID_Tag']/constructor[@name='Ctx01_MainController.PDC_CommonSettingID_Tag' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PDC_CommonSettingID_Tag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists and only the managed side is
				// being set up.
				if (Handle != IntPtr.Zero)
					return;

				// Obtains the new Java object for the ()V signature, using the type GetType()
				// reports.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the local reference in __r passes to the wrapper here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction once the handle is bound, in the same order as the two
				// classes above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Descriptor for the Java class ...$PDC_CommonSettingID_Tag; its typeof argument is
			/// what ThresholdType reports.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController$PDC_CommonSettingID_Tag", typeof (PDC_CommonSettingID_Tag));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']"
		[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController$PDC_ProfileSettingID_Tag", DoNotGenerateAcw=true)]
		public class PDC_ProfileSettingID_Tag : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_DRYER']"
			[Register ("PDC_SETTING_PRF_DRYER")] public const int PdcSettingPrfDryer = (int) 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_LAST']"
			[Register ("PDC_SETTING_PRF_LAST")] public const int PdcSettingPrfLast = (int) 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_ODOUR_EXTRACTION']"
			[Register ("PDC_SETTING_PRF_ODOUR_EXTRACTION")] public const int PdcSettingPrfOdourExtraction = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_OSCILLATION']"
			[Register ("PDC_SETTING_PRF_OSCILLATION")] public const int PdcSettingPrfOscillation = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_POSITION_ANAL']"
			[Register ("PDC_SETTING_PRF_POSITION_ANAL")] public const int PdcSettingPrfPositionAnal = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_POSITION_LADY']"
			[Register ("PDC_SETTING_PRF_POSITION_LADY")] public const int PdcSettingPrfPositionLady = (int) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_PRESSURE_ANAL']"
			[Register ("PDC_SETTING_PRF_PRESSURE_ANAL")] public const int PdcSettingPrfPressureAnal = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_PRESSURE_LADY']"
			[Register ("PDC_SETTING_PRF_PRESSURE_LADY")] public const int PdcSettingPrfPressureLady = (int) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_SEAT_HEATING']"
			[Register ("PDC_SETTING_PRF_SEAT_HEATING")] public const int PdcSettingPrfSeatHeating = (int) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_SYSTEM_FLUSH']"
			[Register ("PDC_SETTING_PRF_SYSTEM_FLUSH")] public const int PdcSettingPrfSystemFlush = (int) 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_TEMP_DRYER']"
			[Register ("PDC_SETTING_PRF_TEMP_DRYER")] public const int PdcSettingPrfTempDryer = (int) 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_TEMP_SEAT']"
			[Register ("PDC_SETTING_PRF_TEMP_SEAT")] public const int PdcSettingPrfTempSeat = (int) 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_TEMP_WATER']"
			[Register ("PDC_SETTING_PRF_TEMP_WATER")] public const int PdcSettingPrfTempWater = (int) 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/field[@name='PDC_SETTING_PRF_WATER_HEATING']"
			[Register ("PDC_SETTING_PRF_WATER_HEATING")] public const int PdcSettingPrfWaterHeating = (int) 12;

			/// <summary>
			/// PDC_ProfileSettingID_Tag numbers its settings 0 through 12, and PDC_SETTING_PRF_LAST
			/// is 13, the count of those IDs. Pressure uses 2 and 3 and position uses 4 and 5, each
			/// split into ANAL and LADY entries. The three TEMP settings take 6 through 8, and
			/// dryer, system flush, seat heating and water heating take 9 through 12. This property
			/// returns the nested class's JNI handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Looks up this nested class's own static _members; the outer class and the
					// two other nested classes each keep a separate one.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives Java.Lang.Object the ...$PDC_ProfileSettingID_Tag descriptor to use for
				// member lookup.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the handle of the nested Java class, the same value class_ref gives.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Always typeof(PDC_ProfileSettingID_Tag), fixed by _members.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference of this nested class, for when a managed peer is
			/// needed for an object that already exists.
			/// </summary>
			protected PDC_ProfileSettingID_Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/class[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag']/constructor[@name='Ctx01_MainController.PDC_ProfileSettingID_Tag' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PDC_ProfileSettingID_Tag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already bound when the peer is activated for a Java-created object,
				// and then no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// Obtains the new Java object for the ()V signature, for the type that GetType()
				// resolves.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the local reference in __r.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// The descriptor's name string and the Register attribute name the same nested Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/weltavia/cymenex/bleapi/bleproxi/Ctx01_MainController$PDC_ProfileSettingID_Tag", typeof (PDC_ProfileSettingID_Tag));
		}
	}
}
