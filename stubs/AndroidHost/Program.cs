// The host's part of the Android stand-in: what the Android system and the phone's screen do for the app.
// It creates ServiceAppDroid's launcher activity (the class marked [Activity(MainLauncher = true)]), takes it through its
// lifecycle, runs the one main-thread loop (Xamarin.Forms.Platform.Android.MainThreadLoop) and, each time the loop
// goes idle after a change, prints what is on screen as text: the page (title, labels, buttons, entries, switches,
// images, web pages, list rows, tabs), the menu while it is open, the open dialogs (alerts, HUD, permission
// prompts) and what was handed to another app (browser, mail). What can be tapped or typed into is numbered.
// Commands on stdin: tap N, type N text, menu, back, pause, resume, quit; end of input = quit. A command waits
// until the screen has been still for two seconds. The app's own log goes to stderr.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using AndroidStandIn;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
	public static class Host
	{
		const int SettleMs = 2000;
		static readonly MainThreadLoop loop = MainThreadLoop.Instance;
		static readonly ConcurrentQueue<string> commands = new ConcurrentQueue<string> ();
		static readonly List<(bool Typable, Action<string> Act)> targets = new List<(bool, Action<string>)> ();
		static TextWriter screen;
		static FormsAppCompatActivity activity;
		static bool inputEnded, inBackground, wakePending, live;
		static string shownText;
		static DateTime shownAt;

		public static int Main ()
		{
			screen = Console.Out;
			Console.SetOut (Console.Error);
			System.Diagnostics.Trace.Listeners.Add (new System.Diagnostics.TextWriterTraceListener (Console.Error));
			new Thread (() => {
				for (string line; (line = Console.In.ReadLine ()) != null; loop.Post (() => { }))
					commands.Enqueue (line);
				inputEnded = true;
				loop.Post (() => { });
			}) { IsBackground = true }.Start ();
			loop.Post (() => {
				Launch ();
				loop.Idle += OnIdle;
			});
			try {
				loop.Run ();
				return 0;
			} catch (Exception e) {
				screen.WriteLine ("*** the app crashed: " + e);
				return 1;
			}
		}

		// Run on the main loop: creates the launcher activity and takes it through OnCreate, OnStart, OnResume.
		public static FormsAppCompatActivity Launch ()
		{
			// The app keeps its files in its documents folder, which a phone always has.
			Environment.GetFolderPath (Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
			Screen.UiDispatcher = loop.Post;
			Screen.Changed += (s, e) => loop.Post (() => { });
			var type = Directory.GetFiles (AppContext.BaseDirectory, "*.dll")
				.Select (f => { try { return Assembly.Load (AssemblyName.GetAssemblyName (f)); } catch (BadImageFormatException) { return null; } })
				.Where (a => a != null && a.GetReferencedAssemblies ().Any (r => r.Name == "AndroidStandIn"))
				.SelectMany (a => a.GetTypes ())
				.First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			activity = (FormsAppCompatActivity) Activator.CreateInstance (type);
			activity.PerformCreate (null);
			activity.PerformStart ();
			activity.PerformResume ();
			return activity;
		}

		static void OnIdle ()
		{
			if (activity.IsFinishing) {
				screen.WriteLine ("(the app was closed)");
				Quit ();
				return;
			}
			if (Screen.StartedIntents.Count > 0)
				ToBackground ();
			var text = Draw ();
			if (text != shownText) {
				screen.WriteLine (text);
				screen.Flush ();
				shownText = text;
				shownAt = DateTime.UtcNow;
			}
			if (commands.IsEmpty && !inputEnded)
				return;
			var wait = SettleMs - (int) (DateTime.UtcNow - shownAt).TotalMilliseconds;
			if (wait > 0) {
				if (!wakePending) {
					wakePending = true;
					loop.PostDelayed (TimeSpan.FromMilliseconds (wait), () => wakePending = false);
				}
			} else if (commands.TryDequeue (out var command)) {
				loop.Post (() => Do (command));
			} else {
				Quit ();
			}
		}

		static void Do (string command)
		{
			if (string.IsNullOrWhiteSpace (command))
				return;
			screen.WriteLine ("> " + command);
			shownText = null;
			var words = command.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
			int n = words.Length > 1 && int.TryParse (words [1], out var number) ? number : 0;
			bool known = n >= 1 && n <= targets.Count;
			switch (words [0]) {
			case "tap" when known && !targets [n - 1].Typable: targets [n - 1].Act (null); break;
			case "type" when known && targets [n - 1].Typable: targets [n - 1].Act (words.Length > 2 ? words [2] : ""); break;
			case "menu":
				if (activity.MenuPage?.Parent is FlyoutPage flyout)
					flyout.IsPresented = !flyout.IsPresented;
				break;
			case "back":
				if (Screen.StartedIntents.Count > 0) {
					Screen.StartedIntents.Last ().Finish ();
					if (Screen.StartedIntents.Count == 0)
						ToForeground ();
				} else if (Screen.OpenDialogs.Count == 0) {
					activity.OnBackPressed ();
				}
				break;
			case "pause": ToBackground (); break;
			case "resume": ToForeground (); break;
			case "quit": Quit (); break;
			default: screen.WriteLine ("? tap N | type N text | menu | back | pause | resume | quit"); break;
			}
		}

		static void ToBackground ()
		{
			if (inBackground)
				return;
			inBackground = true;
			activity.PerformPause ();
			activity.PerformStop ();
		}

		static void ToForeground ()
		{
			if (!inBackground)
				return;
			inBackground = false;
			activity.PerformStart ();
			activity.PerformResume ();
		}

		static void Quit ()
		{
			ToBackground ();
			activity.PerformDestroy ();
			loop.Quit ();
		}

		// The screen as text (also read by the tests).
		public static string Draw ()
		{
			targets.Clear ();
			var started = Screen.StartedIntents.LastOrDefault ();
			if (started != null)
				return "=== another app: " + Describe (started.Intent) + " ===\n(back returns to the app)";
			var dialogs = Screen.OpenDialogs;
			live = dialogs.Count == 0;
			var page = activity.MenuPage?.Parent is FlyoutPage flyout && flyout.IsPresented ? flyout.Flyout : activity.ShownPage;
			if (page == null)
				return "(blank screen)";
			var o = new List<string> { "=== " + (string.IsNullOrEmpty (page.Title) ? "" : page.Title + " ") + "(" + page.GetType ().Name + ") ===" };
			if (page.Parent is TabbedPage tabs)
				o.Add ("tabs: " + string.Join (" | ", tabs.Children.Select (t => t == tabs.CurrentPage ? "*" + t.Title + "*" : Target (true, false, _ => tabs.CurrentPage = t) + t.Title)));
			o.AddRange (Lines (page));
			foreach (var dialog in dialogs) {
				live = dialog == dialogs.Last ();
				var progress = dialog as ProgressDialog;
				var alert = dialog as AlertDialog;
				var box = new[] {
					alert?.Message,
					progress == null ? null : progress.Indeterminate ? "(working...)"
						: (progress.ShowsPercent ? 100 * progress.Progress / Math.Max (1, progress.Max) + "% " : "")
						+ progress.ProgressNumberFormat?.Replace ("%1d", progress.Progress.ToString ()).Replace ("%2d", progress.Max.ToString ()),
					string.Join ("  ", (alert?.Buttons ?? new Android.Widget.Button[0]).Select (b => Target (true, false, _ => b.PerformClick ()) + "(" + b.Text + ")")),
				};
				o.Add ("+--- " + dialog.Title);
				o.AddRange (box.Where (l => !string.IsNullOrWhiteSpace (l)).Select (l => "| " + l.Replace ("\n", "\n| ")));
				o.Add ("+---");
			}
			return string.Join ("\n", o);
		}

		static List<string> Lines (Element e)
		{
			var o = new List<string> ();
			// A view of height 0 takes no space on the phone: it is not seen.
			if (e is VisualElement visual && (!visual.IsVisible || visual.HeightRequest == 0))
				return o;
			var tap = (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer> ().FirstOrDefault ();
			var tapTarget = tap == null ? null : Target (true, false, _ => tap.SendTapped ((View) e));
			switch (e) {
			case Label label: o.Add (label.FormattedText?.ToString () ?? label.Text); break;
			case Button button: o.Add (Target (button.IsEnabled, false, _ => button.SendClicked ()) + "(" + button.Text + ")"); break;
			case Entry entry:
				o.Add (Target (entry.IsEnabled, true, t => { entry.Text = t; entry.SendCompleted (); }) + "["
					+ (string.IsNullOrEmpty (entry.Text) ? entry.Placeholder + ": ___" : entry.IsPassword ? new string ('*', entry.Text.Length) : entry.Text) + "]");
				break;
			case Switch toggle: o.Add (Target (toggle.IsEnabled, false, _ => toggle.IsToggled = !toggle.IsToggled) + (toggle.IsToggled ? "[on]" : "[off]")); break;
			case Image image:
				var source = (image.Source as FileImageSource)?.File ?? (image.Source as UriImageSource)?.Uri?.ToString ();
				o.Add (source == null ? null : "image: " + source);
				break;
			case ActivityIndicator indicator: o.Add (indicator.IsRunning ? "(working...)" : null); break;
			case WebView web: o.Add ("web page: " + (web.GetType ().GetProperty ("Uri")?.GetValue (web) ?? (web.Source as UrlWebViewSource)?.Url ?? "(html)")); break;
			case ListView list:
				var rows = ((ITemplatedItemsView<Cell>) list).TemplatedItems;
				for (int i = 0; i < rows.Count; i++) {
					int row = i;
					var cell = rows [i];
					var rowTarget = Target (list.IsEnabled, false, _ => list.NotifyRowTapped (row, cell));
					var texts = cell is ViewCell viewCell ? Lines (viewCell.View) : new List<string> { (cell as TextCell)?.Text, (cell as TextCell)?.Detail };
					o.Add ("  - " + rowTarget + string.Join ("  ", texts.Where (t => !string.IsNullOrEmpty (t))));
				}
				break;
			}
			if (!(e is ListView))
				foreach (var child in ((IElementController) e).LogicalChildren)
					o.AddRange (Lines (child));
			o.RemoveAll (string.IsNullOrEmpty);
			if (tapTarget != null || (e is StackLayout stack && stack.Orientation == StackOrientation.Horizontal && o.Count > 1))
				o = new List<string> { tapTarget + string.Join ("  ", o) };
			return o;
		}

		// The number to tap or type into, while nothing covers the page.
		static string Target (bool enabled, bool typable, Action<string> act)
		{
			if (!live || !enabled)
				return "";
			targets.Add ((typable, act));
			return "[" + targets.Count + "] ";
		}

		static string Describe (Intent intent)
		{
			if (intent.Extras.Get (Intent.ExtraIntent) is Intent target)
				return "chooser \"" + intent.Extras.Get (Intent.ExtraTitle) + "\" for " + Describe (target);
			var extras = intent.Extras.KeySet ().Select (k => k.Substring (k.LastIndexOf ('.') + 1).ToLowerInvariant () + "="
				+ (intent.Extras.Get (k) is string[] many ? string.Join (",", many) : intent.Extras.Get (k)));
			return string.Join (" ", new[] { intent.Action, intent.Data?.ToString (), intent.Type }.Concat (extras).Where (s => !string.IsNullOrEmpty (s)));
		}
	}
}
