using System;
using Android.Runtime;

namespace Com.Weltavia.Cymenex.Bleapi.Blemanager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListener", "", "Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker")]
	public interface IBleAbstractionScanEventsListener : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']/method[@name='onAutoScanStop' and count(parameter)=0]"
		[Register ("onAutoScanStop", "()V", "GetOnAutoScanStopHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnAutoScanStop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']/method[@name='onDeviceScan' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("onDeviceScan", "(Ljava/lang/String;Ljava/lang/String;I[B)V", "GetOnDeviceScan_Ljava_lang_String_Ljava_lang_String_IarrayBHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnDeviceScan (string? p0, string? p1, int p2, byte[]? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionScanEventsListener']/method[@name='onDeviceScanFail' and count(parameter)=0]"
		[Register ("onDeviceScanFail", "()V", "GetOnDeviceScanFailHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionScanEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnDeviceScanFail ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']"
	[global::Android.Runtime.Register ("com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListener", "", "Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker")]
	public interface IBleAbstractionConnectedDeviceEventsListener : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onCharacteristicChange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("onCharacteristicChange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnCharacteristicChange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnCharacteristicChange (string? p0, string? p1, string? p2, byte[]? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onCharacteristicRead' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("onCharacteristicRead", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V", "GetOnCharacteristicRead_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnCharacteristicRead (string? p0, string? p1, string? p2, byte[]? p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onCharacteristicWrite' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onCharacteristicWrite", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnCharacteristicWrite_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnCharacteristicWrite (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onConnectionStateEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("onConnectionStateEvent", "(Ljava/lang/String;I)V", "GetOnConnectionStateEvent_Ljava_lang_String_IHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnConnectionStateEvent (string? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onIndicationEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onIndicationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnIndicationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnIndicationEnabled (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onNotificationDisabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onNotificationDisabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationDisabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnNotificationDisabled (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onNotificationEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onNotificationEnabled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotificationEnabled_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnNotificationEnabled (string? p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.weltavia.cymenex.bleapi.blemanager']/interface[@name='IBleAbstractionConnectedDeviceEventsListener']/method[@name='onServicesDiscovered' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.weltavia.cymenex.bleapi.blemanager.BleAbstractionService&gt;'] and parameter[3][@type='int']]"
		[Register ("onServicesDiscovered", "(Ljava/lang/String;Ljava/util/List;I)V", "GetOnServicesDiscovered_Ljava_lang_String_Ljava_util_List_IHandler:Com.Weltavia.Cymenex.Bleapi.Blemanager.IBleAbstractionConnectedDeviceEventsListenerInvoker, ElvoVioAndroidBLE")]
		void OnServicesDiscovered (string? p0, global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService>? p1, int p2);
	}

	public partial class DeviceScanEventArgs : global::System.EventArgs {

		public DeviceScanEventArgs (string p0, string p1, int p2, byte[] p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		byte[] p3;
		public byte[] P3 {
			get { return p3; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListenerImplementor")]
	internal sealed partial class IBleAbstractionScanEventsListenerImplementor : global::Java.Lang.Object, IBleAbstractionScanEventsListener {

		object sender;

		public IBleAbstractionScanEventsListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionScanEventsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler OnAutoScanStopHandler;
#pragma warning restore 0649

		public void OnAutoScanStop ()
		{
			var __h = OnAutoScanStopHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler<DeviceScanEventArgs> OnDeviceScanHandler;
#pragma warning restore 0649

		public void OnDeviceScan (string p0, string p1, int p2, byte[] p3)
		{
			var __h = OnDeviceScanHandler;
			if (__h != null)
				__h (sender, new DeviceScanEventArgs (p0, p1, p2, p3));
		}

#pragma warning disable 0649
		public EventHandler OnDeviceScanFailHandler;
#pragma warning restore 0649

		public void OnDeviceScanFail ()
		{
			var __h = OnDeviceScanFailHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IBleAbstractionScanEventsListenerImplementor value)
		{
			return value.OnAutoScanStopHandler == null && value.OnDeviceScanHandler == null && value.OnDeviceScanFailHandler == null;
		}
	}

	public partial class CharacteristicChangeEventArgs : global::System.EventArgs {

		public CharacteristicChangeEventArgs (string p0, string p1, string p2, byte[] p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}

		byte[] p3;
		public byte[] P3 {
			get { return p3; }
		}
	}

	public partial class CharacteristicReadEventArgs : global::System.EventArgs {

		public CharacteristicReadEventArgs (string p0, string p1, string p2, byte[] p3, int p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}

		byte[] p3;
		public byte[] P3 {
			get { return p3; }
		}

		int p4;
		public int P4 {
			get { return p4; }
		}
	}

	public partial class CharacteristicWriteEventArgs : global::System.EventArgs {

		public CharacteristicWriteEventArgs (string p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	public partial class ConnectionStateEventEventArgs : global::System.EventArgs {

		public ConnectionStateEventEventArgs (string p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	public partial class IndicationEnabledEventArgs : global::System.EventArgs {

		public IndicationEnabledEventArgs (string p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	public partial class NotificationDisabledEventArgs : global::System.EventArgs {

		public NotificationDisabledEventArgs (string p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	public partial class NotificationEnabledEventArgs : global::System.EventArgs {

		public NotificationEnabledEventArgs (string p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	public partial class ServicesDiscoveredEventArgs : global::System.EventArgs {

		public ServicesDiscoveredEventArgs (string p0, global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> p1;
		public global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListenerImplementor")]
	internal sealed partial class IBleAbstractionConnectedDeviceEventsListenerImplementor : global::Java.Lang.Object, IBleAbstractionConnectedDeviceEventsListener {

		object sender;

		public IBleAbstractionConnectedDeviceEventsListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/weltavia/cymenex/bleapi/blemanager/IBleAbstractionConnectedDeviceEventsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<CharacteristicChangeEventArgs> OnCharacteristicChangeHandler;
#pragma warning restore 0649

		public void OnCharacteristicChange (string p0, string p1, string p2, byte[] p3)
		{
			var __h = OnCharacteristicChangeHandler;
			if (__h != null)
				__h (sender, new CharacteristicChangeEventArgs (p0, p1, p2, p3));
		}

#pragma warning disable 0649
		public EventHandler<CharacteristicReadEventArgs> OnCharacteristicReadHandler;
#pragma warning restore 0649

		public void OnCharacteristicRead (string p0, string p1, string p2, byte[] p3, int p4)
		{
			var __h = OnCharacteristicReadHandler;
			if (__h != null)
				__h (sender, new CharacteristicReadEventArgs (p0, p1, p2, p3, p4));
		}

#pragma warning disable 0649
		public EventHandler<CharacteristicWriteEventArgs> OnCharacteristicWriteHandler;
#pragma warning restore 0649

		public void OnCharacteristicWrite (string p0, string p1, string p2)
		{
			var __h = OnCharacteristicWriteHandler;
			if (__h != null)
				__h (sender, new CharacteristicWriteEventArgs (p0, p1, p2));
		}

#pragma warning disable 0649
		public EventHandler<ConnectionStateEventEventArgs> OnConnectionStateEventHandler;
#pragma warning restore 0649

		public void OnConnectionStateEvent (string p0, int p1)
		{
			var __h = OnConnectionStateEventHandler;
			if (__h != null)
				__h (sender, new ConnectionStateEventEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<IndicationEnabledEventArgs> OnIndicationEnabledHandler;
#pragma warning restore 0649

		public void OnIndicationEnabled (string p0, string p1, string p2)
		{
			var __h = OnIndicationEnabledHandler;
			if (__h != null)
				__h (sender, new IndicationEnabledEventArgs (p0, p1, p2));
		}

#pragma warning disable 0649
		public EventHandler<NotificationDisabledEventArgs> OnNotificationDisabledHandler;
#pragma warning restore 0649

		public void OnNotificationDisabled (string p0, string p1, string p2)
		{
			var __h = OnNotificationDisabledHandler;
			if (__h != null)
				__h (sender, new NotificationDisabledEventArgs (p0, p1, p2));
		}

#pragma warning disable 0649
		public EventHandler<NotificationEnabledEventArgs> OnNotificationEnabledHandler;
#pragma warning restore 0649

		public void OnNotificationEnabled (string p0, string p1, string p2)
		{
			var __h = OnNotificationEnabledHandler;
			if (__h != null)
				__h (sender, new NotificationEnabledEventArgs (p0, p1, p2));
		}

#pragma warning disable 0649
		public EventHandler<ServicesDiscoveredEventArgs> OnServicesDiscoveredHandler;
#pragma warning restore 0649

		public void OnServicesDiscovered (string p0, global::System.Collections.Generic.IList<global::Com.Weltavia.Cymenex.Bleapi.Blemanager.BleAbstractionService> p1, int p2)
		{
			var __h = OnServicesDiscoveredHandler;
			if (__h != null)
				__h (sender, new ServicesDiscoveredEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IBleAbstractionConnectedDeviceEventsListenerImplementor value)
		{
			return value.OnCharacteristicChangeHandler == null && value.OnCharacteristicReadHandler == null && value.OnCharacteristicWriteHandler == null && value.OnConnectionStateEventHandler == null && value.OnIndicationEnabledHandler == null && value.OnNotificationDisabledHandler == null && value.OnNotificationEnabledHandler == null && value.OnServicesDiscoveredHandler == null;
		}
	}
}
