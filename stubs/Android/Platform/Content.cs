// Stand-in for the Android platform's content layer, Mono.Android's Android.Content, Android.Content.PM,
// Android.Content.Res, Android.Manifest and Android.Provider API. Started activities are shown on the stand-in
// screen (AndroidStandIn.Screen); permissions and ANDROID_ID are kept by the stand-in device (DeviceStore).
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Bluetooth;
using Android.Content.PM;
using Android.Locations;
using Android.Views.InputMethods;
using AndroidStandIn;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string BluetoothService = "bluetooth";
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";

		/// <summary>The app's package; its manifest is missing, so it is named after the head's namespace ServiceApp.Droid.</summary>
		internal const string AppPackageName = "serviceapp.droid";

		static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object> {
			{ BluetoothService, new BluetoothManager () },
			{ InputMethodService, new InputMethodManager () },
			{ LocationService, new LocationManager () },
		};
		static readonly PackageManager packageManager = new PackageManager ();
		static readonly ContentResolver contentResolver = new ContentResolver ();

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			systemServices.TryGetValue (name, out var service);
			return service;
		}

		public PackageManager PackageManager => packageManager;

		public string PackageName => AppPackageName;

		public ContentResolver ContentResolver => contentResolver;

		/// <summary>The started activity is shown on the screen until the user leaves it.</summary>
		public virtual void StartActivity (Intent intent)
		{
			Screen.Start (new StartedIntent (intent, -1, this));
		}

		public Permission CheckSelfPermission (string permission)
		{
			return DeviceStore.GetPermissionAnswer (permission) == "granted" ? Permission.Granted : Permission.Denied;
		}
	}

	public sealed class ContentResolver : Java.Lang.Object
	{
	}

	[Flags]
	public enum ActivityFlags
	{
		NewDocument = 0x00080000,
		MultipleTask = 0x08000000,
		NoHistory = 0x40000000,
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri) : this (action)
		{
			Data = uri;
		}

		public string Action { get; }

		public Android.Net.Uri Data { get; private set; }

		public string Type { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public Android.OS.Bundle Extras { get; } = new Android.OS.Bundle ();

		/// <summary>Clears the type, as on Android.</summary>
		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			Type = null;
			return this;
		}

		/// <summary>Clears the data, as on Android.</summary>
		public Intent SetType (string type)
		{
			Type = type;
			Data = null;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			Extras.Put (name, value);
			return this;
		}

		public Intent PutExtra (string name, string[] value)
		{
			Extras.Put (name, value);
			return this;
		}

		/// <summary>The system's app chooser for target, titled title.</summary>
		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.Extras.Put (ExtraIntent, target);
			chooser.Extras.Put (ExtraTitle, title);
			return chooser;
		}
	}

	public class ActivityNotFoundException : Exception
	{
		public ActivityNotFoundException () { }
		public ActivityNotFoundException (string message) : base (message) { }
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum ConfigChanges
	{
		Locale = 0x0004,
		Orientation = 0x0080,
		ScreenLayout = 0x0100,
		UiMode = 0x0200,
		ScreenSize = 0x0400,
		SmallestScreenSize = 0x0800,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		/// <summary>The device's features: it has a Bluetooth radio with Bluetooth LE.</summary>
		static readonly HashSet<string> systemFeatures = new HashSet<string> {
			"android.hardware.bluetooth",
			"android.hardware.bluetooth_le",
		};

		public bool HasSystemFeature (string name)
		{
			return systemFeatures.Contains (name);
		}

		/// <summary>
		/// Only the app itself is installed. Its manifest is missing: the version name and code are
		/// those of the program that runs it (major.minor.build and revision).
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, int flags)
		{
			if (packageName != Context.AppPackageName)
				throw new NameNotFoundException (packageName);
			var version = (Assembly.GetEntryAssembly () ?? typeof (PackageManager).Assembly).GetName ().Version;
			return new PackageInfo {
				PackageName = packageName,
				VersionName = version.ToString (3),
				VersionCode = Math.Max (version.Revision, 0),
			};
		}

		public class NameNotFoundException : Exception
		{
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}

namespace Android.Content.Res
{
	/// <summary>The app's resources; there are no resource files here.</summary>
	public class Resources : Java.Lang.Object
	{
	}
}

namespace Android
{
	public sealed class Manifest
	{
		public static class Permission
		{
			public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
			public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}

namespace Android.Provider
{
	public class Settings : Java.Lang.Object
	{
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

		public class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";

			/// <summary>Only ANDROID_ID is set on this device: a stable 64-bit id in hex.</summary>
			public static string GetString (Android.Content.ContentResolver resolver, string name)
			{
				return name == AndroidId ? DeviceStore.AndroidId : null;
			}
		}
	}
}
