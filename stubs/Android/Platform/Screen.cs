// Stand-in for the parts of the Android system that are not the app: the phone's screen (open dialogs,
// permission prompts, the activities other apps show for a started intent), its UI thread and the device's
// stored state (ANDROID_ID, granted permissions). No Mono.Android API: this is what a host program uses to
// show and answer what the app opens.
//   Screen.OpenDialogs     the dialogs shown now (AlertDialog, ProgressDialog, permission prompts), oldest first;
//                          answer one with dialog.Buttons[i].PerformClick ()
//   Screen.StartedIntents  the activities started by the app (browser, e-mail chooser, settings ...), oldest
//                          first; leave one with startedIntent.Finish (), which returns a result where one was asked for
//   Screen.Changed         raised after each change of the two lists and of a shown dialog (message, progress),
//                          of an activity finishing and of window flags; may be raised on any thread
//   Screen.UiDispatcher    runs Activity.RunOnUiThread actions; default: at once on the calling thread
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;

namespace AndroidStandIn
{
	public static class Screen
	{
		static readonly object sync = new object ();
		static readonly List<Dialog> dialogs = new List<Dialog> ();
		static readonly List<StartedIntent> intents = new List<StartedIntent> ();

		/// <summary>Puts an action on the UI thread; the host sets it to post onto its main loop.</summary>
		public static Action<Action> UiDispatcher { get; set; } = action => action ();

		public static event EventHandler Changed;

		public static IReadOnlyList<Dialog> OpenDialogs {
			get { lock (sync) return dialogs.ToArray (); }
		}

		public static IReadOnlyList<StartedIntent> StartedIntents {
			get { lock (sync) return intents.ToArray (); }
		}

		internal static void Open (Dialog dialog)
		{
			lock (sync) dialogs.Add (dialog);
			RaiseChanged ();
		}

		internal static void Close (Dialog dialog)
		{
			lock (sync) dialogs.Remove (dialog);
			RaiseChanged ();
		}

		internal static void Start (StartedIntent started)
		{
			lock (sync) intents.Add (started);
			RaiseChanged ();
		}

		internal static void Leave (StartedIntent started)
		{
			lock (sync) intents.Remove (started);
			RaiseChanged ();
		}

		internal static void RaiseChanged ()
		{
			Changed?.Invoke (null, EventArgs.Empty);
		}
	}

	/// <summary>An activity started for an intent, shown until the user leaves it.</summary>
	public sealed class StartedIntent
	{
		internal StartedIntent (Intent intent, int requestCode, Context caller)
		{
			Intent = intent;
			RequestCode = requestCode;
			Caller = caller;
		}

		public Intent Intent { get; }

		/// <summary>-1 for StartActivity; the request code of StartActivityForResult otherwise.</summary>
		public int RequestCode { get; }

		public Context Caller { get; }

		/// <summary>
		/// The user leaves the started activity (back). An activity started for a result hands
		/// resultCode and data back to its caller's OnActivityResult.
		/// </summary>
		public void Finish (Result resultCode = Result.Canceled, Intent data = null)
		{
			Screen.Leave (this);
			if (RequestCode >= 0 && Caller is Activity activity)
				activity.DispatchActivityResult (RequestCode, resultCode, data);
		}
	}

	/// <summary>What the device keeps across runs, in a folder in the user's home folder.</summary>
	static class DeviceStore
	{
		static readonly object sync = new object ();
		static string folder => Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".android-standin");
		static string androidIdFile => Path.Combine (folder, "android_id");
		static string permissionsFile => Path.Combine (folder, "permissions");
		static string androidId;

		/// <summary>64 random bits as 16 hex digits, made on first use and kept.</summary>
		public static string AndroidId {
			get {
				lock (sync) {
					if (androidId == null) {
						if (File.Exists (androidIdFile)) {
							androidId = File.ReadAllText (androidIdFile).Trim ();
						} else {
							androidId = Guid.NewGuid ().ToString ("N").Substring (0, 16);
							Directory.CreateDirectory (folder);
							File.WriteAllText (androidIdFile, androidId);
						}
					}
					return androidId;
				}
			}
		}

		/// <summary>The user's last answer for a permission ("granted" / "denied"), or null if never asked.</summary>
		public static string GetPermissionAnswer (string permission)
		{
			lock (sync) {
				ReadPermissions ().TryGetValue (permission, out var answer);
				return answer;
			}
		}

		public static void SetPermissionAnswer (string permission, string answer)
		{
			lock (sync) {
				var answers = ReadPermissions ();
				answers [permission] = answer;
				Directory.CreateDirectory (folder);
				File.WriteAllLines (permissionsFile, answers.Select (a => a.Key + "=" + a.Value));
			}
		}

		static Dictionary<string, string> ReadPermissions ()
		{
			if (!File.Exists (permissionsFile))
				return new Dictionary<string, string> ();
			return File.ReadAllLines (permissionsFile)
				.Select (line => line.Split ('='))
				.Where (parts => parts.Length == 2)
				.ToDictionary (parts => parts [0], parts => parts [1]);
		}
	}
}
