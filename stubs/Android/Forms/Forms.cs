// Stand-in for Xamarin.Forms' Android platform start-up (Xamarin.Forms.Platform.Android.dll): Forms.Init installs
// Device.PlatformServices (main thread = MainThreadLoop, timers, named sizes, hashes, streams, user store), the
// device info and the ISystemResourcesProvider that Application asks DependencyService for. No renderers: the
// pages are shown as text by stubs/AndroidHost.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static bool IsInitialized { get; private set; }

		public static Context Context { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.Info = new AndroidDeviceInfo ();
			// Always Phone in this stub; Xamarin.Forms on Android picks Phone or Tablet from the
			// screen size.
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
			IsInitialized = true;
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	class AndroidPlatformServices : IPlatformServices
	{
		static readonly HttpClient http = new HttpClient ();

		public bool IsInvokeRequired => !MainThreadLoop.Instance.IsMainThread;

		public string RuntimePlatform => Device.Android;

		/// <summary>
		/// Always Light here, unlike Xamarin.Forms, which reads the night mode from the device's
		/// configuration.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => MainThreadLoop.Instance.Post (action);

		public void StartTimer (TimeSpan interval, Func<bool> callback) => MainThreadLoop.Instance.StartTimer (interval, callback);

		public Ticker CreateTicker () => new LoopTicker ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input)
		{
			var bytes = MD5.HashData (Encoding.UTF8.GetBytes (input));
			return Convert.ToHexString (bytes).ToLowerInvariant ();
		}

		// The sizes (sp) Xamarin.Forms uses on Android.
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Subtitle: return 16;
			case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public Color GetNamedColor (string name) => Color.Default;

		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync (uri, cancellationToken);

		public IIsolatedStorageFile GetUserStoreForApplication () => new UserStore ();

		// Forms' OpenUri on Android starts an ACTION_VIEW intent.
		public void OpenUriAction (Uri uri)
		{
			var intent = new Intent (Intent.ActionView);
			intent.SetData (global::Android.Net.Uri.Parse (uri.ToString ()));
			(Forms.Context as global::Android.App.Activity)?.StartActivity (intent);
		}

		public void QuitApplication () => (Forms.Context as global::Android.App.Activity)?.Finish ();

		// No native views measure here.
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest ();
	}

	// Drives Forms' animations from the main loop at 60 frames a second.
	class LoopTicker : Ticker
	{
		bool enabled;

		protected override void EnableTimer ()
		{
			enabled = true;
			MainThreadLoop.Instance.StartTimer (TimeSpan.FromMilliseconds (16), () => {
				if (enabled)
					SendSignals ();
				return enabled;
			});
		}

		protected override void DisableTimer () => enabled = false;
	}

	// A phone of 1080x1920 pixels at 420 dpi.
	class AndroidDeviceInfo : DeviceInfo
	{
		/// <summary>
		/// Fixed sizes in this stub, whereas Xamarin.Forms takes them from the device's display
		/// metrics.
		/// </summary>
		public override Size PixelScreenSize => new Size (1080, 1920);

		public override Size ScaledScreenSize => new Size (1080 / ScalingFactor, 1920 / ScalingFactor);

		public override double ScalingFactor => 2.625;
	}

	class ResourcesProvider : ISystemResourcesProvider
	{
		/// <summary>
		/// An empty dictionary here, whereas Xamarin.Forms fills it with the device styles such as
		/// TitleStyle.
		/// </summary>
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	// The app's private files folder, as Forms' image cache uses it.
	class UserStore : IIsolatedStorageFile
	{
		static string root => Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.MyDocuments), ".forms");

		static string Full (string path) => Path.Combine (root, path);

		public Task CreateDirectoryAsync (string path)
		{
			Directory.CreateDirectory (Full (path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));

		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => OpenFileAsync (path, mode, access, FileShare.Read);

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share)
		{
			Directory.CreateDirectory (Path.GetDirectoryName (Full (path)));
			return Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
		}
	}
}
