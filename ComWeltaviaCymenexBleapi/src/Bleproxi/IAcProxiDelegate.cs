#pragma warning disable 1591

namespace Com.Weltavia.Cymenex.Bleapi.Bleproxi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.bleproxi']/interface[@name='AcProxiDelegate']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/bleproxi/AcProxiDelegate", "", "Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker")]
	public interface IAcProxiDelegate : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("didCommandUpgradeForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidCommandUpgradeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidCommandUpgradeForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// "()V" means no arguments and no return value. The third Register argument names a static
		/// handler getter on IAcProxiDelegateInvoker in the ElvoVioAndroidBLE assembly. The type and
		/// assembly named there must exist under exactly those names, or Java calls cannot be
		/// routed to managed code.
		/// </summary>
		[global::Android.Runtime.Register ("didDisconnect", "()V", "GetDidDisconnectHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidDisconnect ();

		/// <summary>
		/// The connector name is "Get", then the capitalized Java name, then "_", then the
		/// signature's argument part with "/" and ";" turned into "_", then "Handler". The getter
		/// of that exact name on the invoker must match it.
		/// </summary>
		[global::Android.Runtime.Register ("didEnableFirmwareUpdate", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidEnableFirmwareUpdate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidEnableFirmwareUpdate (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Two ints come before the TlError. The C# parameter order must follow the signature,
		/// because arguments are matched by position, not by name.
		/// </summary>
		[global::Android.Runtime.Register ("didGetActiveCommonSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetActiveCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetActiveCommonSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		[global::Android.Runtime.Register ("didGetActiveProfileSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetActiveProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetActiveProfileSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "IIJ" decodes to int, int, long. The J slot is a 64-bit Java long mapped to C# long, so
		/// values outside the int range reach p2 intact.
		/// </summary>
		[global::Android.Runtime.Register ("didGetAgpGenericParameterForNode", "(IIJLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetAgpGenericParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetAgpGenericParameterForNode (int p0, int p1, long p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// "[[J" is an array of arrays of Java long, bound as the jagged long[][]. Java has no
		/// rectangular arrays, so the inner arrays of p2 may differ in length.
		/// </summary>
		[global::Android.Runtime.Register ("didGetAgpGenericParameterListForNode", "(II[[JLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetAgpGenericParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetAgpGenericParameterListForNode (int p0, int p1, long[][] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Mirrors DidGetAgpGenericParameterForNode with the same (IIJ...TlError;)V signature. Only
		/// the Java method name and the handler getter differ.
		/// </summary>
		[global::Android.Runtime.Register ("didGetAspSystemParameterForNode", "(IIJLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetAspSystemParameterForNode_IIJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetAspSystemParameterForNode (int p0, int p1, long p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Mirrors DidGetAgpGenericParameterListForNode. "IIarrayarrayJ" in the connector is the
		/// signature "II[[J" with each "[" written as "array".
		/// </summary>
		[global::Android.Runtime.Register ("didGetAspSystemParameterListForNode", "(II[[JLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetAspSystemParameterListForNode_IIarrayarrayJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetAspSystemParameterListForNode (int p0, int p1, long[][] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// "IJ" gives an int followed by a 64-bit long, so p1 can span the full signed 64-bit range
		/// before the TlError in p2.
		/// </summary>
		[global::Android.Runtime.Register ("didGetBootloaderCapability", "(IJLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetBootloaderCapability_IJLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetBootloaderCapability (int p0, long p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "[B" is a Java byte array bound as C# byte[]. Java bytes are signed and C# bytes are
		/// not, so a Java value of -1 reads here as 255, with the same bits.
		/// </summary>
		[global::Android.Runtime.Register ("didGetBootloaderRs", "(I[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetBootloaderRs_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetBootloaderRs (int p0, byte[] p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Two ints, then the TlError. The runtime matches the Java name didGetBootloaderTs by
		/// string, so it must stay exactly as registered.
		/// </summary>
		[global::Android.Runtime.Register ("didGetBootloaderTs", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetBootloaderTs_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetBootloaderTs (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Another (IIL...TlError;)V callback. A TlError reference, like any Java object argument,
		/// is not kept from being null by the signature.
		/// </summary>
		[global::Android.Runtime.Register ("didGetDeviceCapabilityState", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetDeviceCapabilityState_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetDeviceCapabilityState (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Four Ljava/lang/String; slots map in order to the C# strings p1 to p4, and the TlError
		/// lands in p5. Nothing in the signature keeps any of the strings from being null.
		/// </summary>
		[global::Android.Runtime.Register ("didGetDeviceIdentificationForNode", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetDeviceIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetDeviceIdentificationForNode (int p0, string p1, string p2, string p3, string p4, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p5);

		/// <summary>
		/// One int and one java.lang.String, bound as C# string. p1 is typed as text, so reading
		/// any date out of it is left to the implementation.
		/// </summary>
		[global::Android.Runtime.Register ("didGetDeviceInitialOperationDate", "(ILjava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetDeviceInitialOperationDate_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetDeviceInitialOperationDate (int p0, string p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// (IIL...TlError;)V. Both ints are Java 32-bit signed ints, so p1 ranges from -2147483648
		/// to 2147483647.
		/// </summary>
		[global::Android.Runtime.Register ("didGetDeviceRegistrationLevel", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetDeviceRegistrationLevel_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetDeviceRegistrationLevel (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Same int, int, TlError shape as DidGetDeviceRegistrationLevel. Each method needs its own
		/// handler getter, so the connector here cannot be shared with that one.
		/// </summary>
		[global::Android.Runtime.Register ("didGetDeviceSpecialFunctions", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetDeviceSpecialFunctions_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetDeviceSpecialFunctions (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Two ints, then the TlError. The C# name and the connector capitalize the Java name, but
		/// the first Register argument keeps the Java spelling with a lower-case "did".
		/// </summary>
		[global::Android.Runtime.Register ("didGetDeviceTypeForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetDeviceTypeForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetDeviceTypeForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "IIZ" gives int, int, and then Z, a Java boolean bound as C# bool in p2. The TlError
		/// moves to p3.
		/// </summary>
		[global::Android.Runtime.Register ("didGetDuschArmPosition", "(IIZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetDuschArmPosition_IIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetDuschArmPosition (int p0, int p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// A Java byte array follows the int. The signature passes no separate count, so the number
		/// of bytes is p1.Length.
		/// </summary>
		[global::Android.Runtime.Register ("didGetErrorCountersForNode", "(I[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetErrorCountersForNode_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetErrorCountersForNode (int p0, byte[] p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "[[IZ" decodes to a jagged int[][] in p1 followed by a bool in p2. The connector spells
		/// this as "arrayarrayIZ".
		/// </summary>
		[global::Android.Runtime.Register ("didGetErrorSegmentForNode", "(I[[IZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetErrorSegmentForNode_IarrayarrayIZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetErrorSegmentForNode (int p0, int[][] p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Three ints come before the TlError in the signature (IIIL...TlError;)V, so p0, p1 and p2
		/// each hold a 32-bit signed value.
		/// </summary>
		[global::Android.Runtime.Register ("didGetFirmwarePackageVersion", "(IIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetFirmwarePackageVersion_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetFirmwarePackageVersion (int p0, int p1, int p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Same int, string, TlError shape as DidGetDeviceInitialOperationDate. p1 arrives as text,
		/// not as a number.
		/// </summary>
		[global::Android.Runtime.Register ("didGetFirmwareSapNumber", "(ILjava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetFirmwareSapNumber_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetFirmwareSapNumber (int p0, string p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "[Lcom/.../FwSapNumberListEntry;" is an array of a bound Java class, so each element of
		/// p2 is a managed FwSapNumberListEntry. The connector writes "[L" as "arrayL" and the
		/// closing ";" as "_".
		/// </summary>
		[global::Android.Runtime.Register ("didGetFirmwareSapNumberList", "(II[Lcom/weltavia/cymenex/bleapi/bleproxi/FwSapNumberListEntry;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetFirmwareSapNumberList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwSapNumberListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetFirmwareSapNumberList (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwSapNumberListEntry[] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Four ints come before the TlError, which makes the error the fifth parameter, p4.
		/// </summary>
		[global::Android.Runtime.Register ("didGetFlashDescriptorOfNode", "(IIIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetFlashDescriptorOfNode_IIIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetFlashDescriptorOfNode (int p0, int p1, int p2, int p3, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4);

		/// <summary>
		/// Like DidGetFirmwareSapNumberList, but the array element type is FwVersionListEntry. Both
		/// list callbacks pass two ints before the array.
		/// </summary>
		[global::Android.Runtime.Register ("didGetFwVersionList", "(II[Lcom/weltavia/cymenex/bleapi/bleproxi/FwVersionListEntry;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetFwVersionList_IIarrayLcom_weltavia_cymenex_bleapi_bleproxi_FwVersionListEntry_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetFwVersionList (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.FwVersionListEntry[] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// The Java name is registered as didGetGetFanPower. The C# name, connector and handler
		/// getter all follow that spelling exactly, so renaming any one of them alone breaks the
		/// link.
		/// </summary>
		[global::Android.Runtime.Register ("didGetGetFanPower", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetGetFanPower_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetGetFanPower (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// p1 is a Java int, which is signed. A 32-bit value with its top bit set therefore reads
		/// as negative; for example, all bits set reads as -1, and a cast to uint gives 4294967295.
		/// </summary>
		[global::Android.Runtime.Register ("didGetMemCrc32ForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetMemCrc32ForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetMemCrc32ForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// (IIL...TlError;)V. As in every callback that has a TlError, the error object is the last
		/// argument.
		/// </summary>
		[global::Android.Runtime.Register ("didGetNodeFirmwareTsForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetNodeFirmwareTsForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetNodeFirmwareTsForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Five Ljava/lang/String; slots, one more than DidGetDeviceIdentificationForNode. The
		/// strings fill p1 to p5 and the TlError lands in p6.
		/// </summary>
		[global::Android.Runtime.Register ("didGetNodeIdentificationForNode", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetNodeIdentificationForNode_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetNodeIdentificationForNode (int p0, string p1, string p2, string p3, string p4, string p5, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p6);

		/// <summary>
		/// Int, string, TlError: the same signature as DidGetDeviceInitialOperationDate. It is
		/// still a separate Java method, so it has its own handler getter.
		/// </summary>
		[global::Android.Runtime.Register ("didGetNodeInitialOperationDateForNode", "(ILjava/lang/String;Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetNodeInitialOperationDateForNode_ILjava_lang_String_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetNodeInitialOperationDateForNode (int p0, string p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "II[B" gives two ints and then a byte[] in p2, which comes just before the TlError in
		/// p3.
		/// </summary>
		[global::Android.Runtime.Register ("didGetNodeListForNode", "(II[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetNodeListForNode (int p0, int p1, byte[] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Same (II[B...TlError;)V signature as DidGetNodeListForNode. The connector differs only
		/// in the method-name part.
		/// </summary>
		[global::Android.Runtime.Register ("didGetReadNvMemStatusForNode", "(II[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetReadNvMemStatusForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetReadNvMemStatusForNode (int p0, int p1, byte[] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Two ints, then the TlError. p1 is a Java int, limited to -2147483648 through 2147483647.
		/// </summary>
		[global::Android.Runtime.Register ("didGetRealtimeClockForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetRealtimeClockForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetRealtimeClockForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// The order here is int, byte[], int. "I[BI" places the array between the ints, so p2 is a
		/// separate int and not part of the array.
		/// </summary>
		[global::Android.Runtime.Register ("didGetSOCApplicationVersions", "(I[BILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetSOCApplicationVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetSOCApplicationVersions (int p0, byte[] p1, int p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// An int and then a byte[]. The bytes in p1 keep Java's element order, with index 0 being
		/// the first element Java stored.
		/// </summary>
		[global::Android.Runtime.Register ("didGetSOCBluetoothAddress", "(I[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetSOCBluetoothAddress_IarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetSOCBluetoothAddress (int p0, byte[] p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Same "I[BI" shape as DidGetSOCApplicationVersions: p1 is the array and p2 the trailing
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("didGetSOCBootloaderVersions", "(I[BILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetSOCBootloaderVersions_IarrayBILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetSOCBootloaderVersions (int p0, byte[] p1, int p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// "IJZ" decodes to int, long and bool in that order, with the TlError in p3.
		/// </summary>
		[global::Android.Runtime.Register ("didGetStatisticsCounter", "(IJZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStatisticsCounter_IJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStatisticsCounter (int p0, long p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// "IIIIIJJI" decodes to five ints (p0 to p4), two longs (p5 and p6) and one more int (p7).
		/// That makes the TlError the ninth parameter, p8.
		/// </summary>
		[global::Android.Runtime.Register ("didGetStatisticsDescale", "(IIIIIJJILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStatisticsDescale_IIIIIJJILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStatisticsDescale (int p0, int p1, int p2, int p3, int p4, long p5, long p6, int p7, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p8);

		/// <summary>
		/// "[[JZ" gives a jagged long[][] and then a bool. As with every array argument here,
		/// nothing in the signature stops p1 from being null.
		/// </summary>
		[global::Android.Runtime.Register ("didGetStatisticsErrors", "(I[[JZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStatisticsErrors_IarrayarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStatisticsErrors (int p0, long[][] p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// "[J" is a single long[], one level of nesting less than DidGetStatisticsErrors, followed
		/// by one bool.
		/// </summary>
		[global::Android.Runtime.Register ("didGetStatisticsHistogram", "(I[JZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStatisticsHistogram_IarrayJZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStatisticsHistogram (int p0, long[] p1, bool p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// "[IZZ" gives an int[] followed by two bools, p2 and p3. The two flags are told apart
		/// only by position, so their order must match the signature.
		/// </summary>
		[global::Android.Runtime.Register ("didGetStatisticsTimers", "(I[IZZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStatisticsTimers_IarrayIZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStatisticsTimers (int p0, int[] p1, bool p2, bool p3, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4);

		/// <summary>
		/// Same as DidGetStatisticsTimers except that "[J" replaces "[I", so p1 is a long[] rather
		/// than an int[].
		/// </summary>
		[global::Android.Runtime.Register ("didGetStatisticsTimestamps", "(I[JZZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStatisticsTimestamps_IarrayJZZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStatisticsTimestamps (int p0, long[] p1, bool p2, bool p3, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p4);

		/// <summary>
		/// (IIL...TlError;)V. The stored and active setting callbacks share this shape but are
		/// distinct Java methods with distinct handler getters.
		/// </summary>
		[global::Android.Runtime.Register ("didGetStoredCommonSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStoredCommonSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStoredCommonSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Same signature as DidGetStoredCommonSetting. The first Register argument must keep the
		/// exact Java spelling, starting with a lower-case letter.
		/// </summary>
		[global::Android.Runtime.Register ("didGetStoredProfileSetting", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetStoredProfileSetting_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetStoredProfileSetting (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// Two ints, then the TlError. The C# return type is void because the signature ends in V.
		/// </summary>
		[global::Android.Runtime.Register ("didGetUpdateStateForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetUpdateStateForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetUpdateStateForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "IIIL" gives three ints, with the TlError in p3.
		/// </summary>
		[global::Android.Runtime.Register ("didGetUsageStatisticForNode", "(IIILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetUsageStatisticForNode_IIILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetUsageStatisticForNode (int p0, int p1, int p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Same "II[B" shape as DidGetNodeListForNode, with the byte[] in p2.
		/// </summary>
		[global::Android.Runtime.Register ("didGetVirtualNodeListForNode", "(II[BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetVirtualNodeListForNode_IIarrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetVirtualNodeListForNode (int p0, int p1, byte[] p2, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p3);

		/// <summary>
		/// Two ints, then the TlError. This differs from DidGetReadNvMemStatusForNode, which passes
		/// a byte[] in the third slot.
		/// </summary>
		[global::Android.Runtime.Register ("didGetWriteNvMemStatusForNode", "(IILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGetWriteNvMemStatusForNode_IILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGetWriteNvMemStatusForNode (int p0, int p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// "ZL...TlError;" opens with a Java boolean, so p0 is a bool and no int comes before it.
		/// </summary>
		[global::Android.Runtime.Register ("didGwCommandEnterInnerNodeAccess", "(ZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGwCommandEnterInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGwCommandEnterInnerNodeAccess (bool p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Same (ZL...TlError;)V shape as DidGwCommandEnterInnerNodeAccess: a bool in p0 and the
		/// TlError in p1.
		/// </summary>
		[global::Android.Runtime.Register ("didGwLeaveInnerNodeAccess", "(ZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGwLeaveInnerNodeAccess_ZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGwLeaveInnerNodeAccess (bool p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// The signature holds only the TlError, so p0 here is the error object itself.
		/// </summary>
		[global::Android.Runtime.Register ("didGwSetMode", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidGwSetMode_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidGwSetMode (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0);

		/// <summary>
		/// An int, then the TlError. Many callbacks below share this (IL...TlError;)V shape and
		/// differ only in Java name and handler getter.
		/// </summary>
		[global::Android.Runtime.Register ("didLeaveBootloaderModeForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidLeaveBootloaderModeForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidLeaveBootloaderModeForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// One of the three callbacks without a TlError: "(II[B)V" gives two ints and a byte[]. The
		/// signature ends in "B)" rather than ";", so the connector ends in "arrayBHandler" with no
		/// underscore before Handler.
		/// </summary>
		[global::Android.Runtime.Register ("didReceiveNotification", "(II[B)V", "GetDidReceiveNotification_IIarrayBHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidReceiveNotification (int p0, int p1, byte[] p2);

		/// <summary>
		/// Also without a TlError, "(I[B)V" gives an int and a byte[]. The connector again lacks an
		/// underscore before Handler.
		/// </summary>
		[global::Android.Runtime.Register ("didReceivePingEchoReply", "(I[B)V", "GetDidReceivePingEchoReply_IarrayBHandler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidReceivePingEchoReply (int p0, byte[] p1);

		/// <summary>
		/// "[BL...TlError;" starts with the array, so p0 is a byte[] with no int before it.
		/// </summary>
		[global::Android.Runtime.Register ("didRecvMsgWithData", "([BLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidRecvMsgWithData_arrayBLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidRecvMsgWithData (byte[] p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// (IL...TlError;)V maps to an int p0 and a TlError p1, the shape shared by the reset, save
		/// and set callbacks that follow.
		/// </summary>
		[global::Android.Runtime.Register ("didResetErrorCountersForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidResetErrorCountersForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidResetErrorCountersForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// "IZ" gives an int and then a bool, with the TlError in p2.
		/// </summary>
		[global::Android.Runtime.Register ("didResetErrorSegmentForNode", "(IZLcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidResetErrorSegmentForNode_IZLcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidResetErrorSegmentForNode (int p0, bool p1, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p2);

		/// <summary>
		/// An int, then the TlError. The Register name didResetStatistics must match the Java
		/// interface method exactly.
		/// </summary>
		[global::Android.Runtime.Register ("didResetStatistics", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidResetStatistics_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidResetStatistics (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Same int and TlError shape as DidResetStatistics, under its own Java name and handler
		/// getter.
		/// </summary>
		[global::Android.Runtime.Register ("didSaveFactoryData", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSaveFactoryData_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSaveFactoryData (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// The connector reads as "Get", the capitalized Java name, "_", then
		/// "ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_", then "Handler".
		/// </summary>
		[global::Android.Runtime.Register ("didSaveOperationDataForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSaveOperationDataForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSaveOperationDataForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Only a TlError, as in DidGwSetMode. The Java name is registered as didSentMsgWithError.
		/// </summary>
		[global::Android.Runtime.Register ("didSentMsgWithError", "(Lcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSentMsgWithError_Lcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSentMsgWithError (global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p0);

		/// <summary>
		/// An int, then the TlError. Every "DidSet" callback from here to the end carries just
		/// these two parameters.
		/// </summary>
		[global::Android.Runtime.Register ("didSetActiveCommonSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetActiveCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetActiveCommonSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		[global::Android.Runtime.Register ("didSetActiveProfileSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetActiveProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetActiveProfileSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Only an int and the TlError come back here, unlike DidGetAgpGenericParameterForNode,
		/// which also passes a long.
		/// </summary>
		[global::Android.Runtime.Register ("didSetAgpGenericParameterForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetAgpGenericParameterForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetAgpGenericParameterForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// This callback carries a single int, not the long[][] that
		/// DidGetAgpGenericParameterListForNode receives.
		/// </summary>
		[global::Android.Runtime.Register ("didSetAgpGenericParameterListForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetAgpGenericParameterListForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetAgpGenericParameterListForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// (IL...TlError;)V with the int in p0 and the TlError in p1.
		/// </summary>
		[global::Android.Runtime.Register ("didSetCommand", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetCommand_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetCommand (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Same int and TlError shape as DidSetCommand.
		/// </summary>
		[global::Android.Runtime.Register ("didSetDeviceAddress", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetDeviceAddress_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetDeviceAddress (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Unlike DidGetDeviceIdentificationForNode, which passes four strings, this callback
		/// passes no strings back.
		/// </summary>
		[global::Android.Runtime.Register ("didSetDeviceIdentification", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetDeviceIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetDeviceIdentification (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// No string arrives here, only an int and the TlError, whereas
		/// DidGetDeviceInitialOperationDate passes one.
		/// </summary>
		[global::Android.Runtime.Register ("didSetDeviceInitialOperationDate", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetDeviceInitialOperationDate_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetDeviceInitialOperationDate (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// An int, then the TlError, under the Java name didSetDeviceRegistrationLevel.
		/// </summary>
		[global::Android.Runtime.Register ("didSetDeviceRegistrationLevel", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetDeviceRegistrationLevel_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetDeviceRegistrationLevel (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// An int, then the TlError, under the Java name didSetDeviceSpecialFunctions.
		/// </summary>
		[global::Android.Runtime.Register ("didSetDeviceSpecialFunctions", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetDeviceSpecialFunctions_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetDeviceSpecialFunctions (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// An int, then the TlError. The long Java name must be matched character for character in
		/// the handler getter name.
		/// </summary>
		[global::Android.Runtime.Register ("didSetDuschArmPosToLengthAllocTable", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetDuschArmPosToLengthAllocTable_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetDuschArmPosToLengthAllocTable (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Compared with DidGetDuschArmPosition, this callback has no bool and one int fewer.
		/// </summary>
		[global::Android.Runtime.Register ("didSetDuschArmPosition", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetDuschArmPosition_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetDuschArmPosition (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Compared with DidGetGetFanPower, this callback passes one int instead of two.
		/// </summary>
		[global::Android.Runtime.Register ("didSetFanPower", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetFanPower_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetFanPower (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// DidGetFirmwarePackageVersion passes three ints; this callback passes one.
		/// </summary>
		[global::Android.Runtime.Register ("didSetFirmwarePackageVersion", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetFirmwarePackageVersion_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetFirmwarePackageVersion (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// An int, then the TlError, under the Java name didSetMaxUptimeMsForNode.
		/// </summary>
		[global::Android.Runtime.Register ("didSetMaxUptimeMsForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetMaxUptimeMsForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetMaxUptimeMsForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// DidGetNodeIdentificationForNode passes five strings; this callback passes only an int
		/// and the TlError.
		/// </summary>
		[global::Android.Runtime.Register ("didSetNodeIdentification", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetNodeIdentification_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetNodeIdentification (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// An int, then the TlError, registered as didSetRealtimeClockForNode.
		/// </summary>
		[global::Android.Runtime.Register ("didSetRealtimeClockForNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetRealtimeClockForNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetRealtimeClockForNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// DidGetStatisticsDescale takes nine parameters; this callback takes two.
		/// </summary>
		[global::Android.Runtime.Register ("didSetStatisticsDescale", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetStatisticsDescale_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetStatisticsDescale (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// An int, then the TlError, registered as didSetStoredCommonSetting.
		/// </summary>
		[global::Android.Runtime.Register ("didSetStoredCommonSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetStoredCommonSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetStoredCommonSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// An int, then the TlError, registered as didSetStoredProfileSetting.
		/// </summary>
		[global::Android.Runtime.Register ("didSetStoredProfileSetting", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSetStoredProfileSetting_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSetStoredProfileSetting (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);

		/// <summary>
		/// Like the other setters, (IL...TlError;)V maps to an int p0 and a TlError p1.
		/// </summary>
		[global::Android.Runtime.Register ("didSwitchToBootloaderModeNode", "(ILcom/weltavia/cymenex/bleapi/bleproxi/TlError;)V", "GetDidSwitchToBootloaderModeNode_ILcom_weltavia_cymenex_bleapi_bleproxi_TlError_Handler:Com.Weltavia.Cymenex.Bleapi.Bleproxi.IAcProxiDelegateInvoker, ElvoVioAndroidBLE")]
		void DidSwitchToBootloaderModeNode (int p0, global::Com.Weltavia.Cymenex.Bleapi.Bleproxi.TlError p1);
	}
}
