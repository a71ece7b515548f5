// Stand-in for the Android platform's OS layer, Mono.Android's Android.OS, Android.Net, Android.Util and
// Android.Locations API: build values of the stand-in phone, bundles, URIs, the log and the location providers.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		M = 23,
		N = 24,
		NMr1 = 25,
		O = 26,
		OMr1 = 27,
		P = 28,
		Q = 29,
		R = 30,
		S = 31,
		SV2 = 32,
		Tiramisu = 33,
	}

	/// <summary>The stand-in phone: Android 12 (API 31).</summary>
	public static class Build
	{
		public static string Manufacturer => "Generic";
		public static string Model => "Android stand-in";

		public static class VERSION
		{
			public static string Release => "12";
			public static BuildVersionCodes SdkInt => BuildVersionCodes.S;
		}
	}

	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public ICollection<string> KeySet () => values.Keys;

		public object Get (string key)
		{
			values.TryGetValue (key, out var value);
			return value;
		}

		internal void Put (string key, object value)
		{
			values [key] = value;
		}
	}

	public interface IBinder : Android.Runtime.IJavaObject
	{
	}

	public class Binder : Java.Lang.Object, IBinder
	{
	}
}

namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}
}

namespace Android.Util
{
	/// <summary>The log: lines go to the trace listeners, like logcat "I/tag: message".</summary>
	public static class Log
	{
		public static int Info (string tag, string msg)
		{
			var line = "I/" + tag + ": " + msg;
			Trace.WriteLine (line);
			return line.Length;
		}
	}
}

namespace Android.Locations
{
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		/// <summary>Location is switched on for both providers.</summary>
		static readonly HashSet<string> enabledProviders = new HashSet<string> { GpsProvider, NetworkProvider };

		public bool IsProviderEnabled (string provider)
		{
			return enabledProviders.Contains (provider);
		}
	}
}
