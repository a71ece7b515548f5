// Stand-in for the Android platform's application layer, Mono.Android's Android.App API (Activity, Application,
// Service, AlertDialog, ProgressDialog, ActivityAttribute). Dialogs are shown on the stand-in screen
// (AndroidStandIn.Screen), where a host reads and answers them; the host also drives an activity's lifecycle
// through the Perform* methods (the Android system's part).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidStandIn;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		Ok = -1,
		FirstUser = 1,
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
		public LaunchMode LaunchMode { get; set; }
	}

	public class Application : Context
	{
		static readonly Application context = new Application ();

		/// <summary>The application's context.</summary>
		public static Context Context => context;
	}

	public abstract class Service : Context
	{
		public abstract IBinder OnBind (Intent intent);
	}

	public class Activity : Context
	{
		public Activity ()
		{
			Window = new Window ();
		}

		public Window Window { get; }

		public bool IsFinishing { get; private set; }

		public View CurrentFocus => Window.CurrentFocus;

		#region Lifecycle: the system (here the host) calls Perform*, which runs the On* of the activity
		/// <summary>
		/// Perform* only forwards to On*; Android also requires each of these overrides to call its
		/// base method and throws SuperNotCalledException when one does not, a check this stub
		/// leaves out.
		/// </summary>
		public void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		public void PerformStart () => OnStart ();
		public void PerformResume () => OnResume ();
		public void PerformPause () => OnPause ();
		public void PerformStop () => OnStop ();
		public void PerformDestroy () => OnDestroy ();

		internal void DispatchActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults) { }
		#endregion

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		/// <summary>
		/// Finish only marks the activity and signals the screen; on Android the system goes on to
		/// run OnPause, OnStop and OnDestroy, which here happen only when the host calls the
		/// Perform* methods.
		/// </summary>
		public void Finish ()
		{
			IsFinishing = true;
			Screen.RaiseChanged ();
		}

		/// <summary>Finishes the activity and removes its task: the app is closed.</summary>
		public void FinishAndRemoveTask ()
		{
			// Same as Finish here; Android also removes the activity's task from the recent tasks.
			Finish ();
		}

		public void RunOnUiThread (Action action)
		{
			Screen.UiDispatcher (action);
		}

		public void StartActivityForResult (Intent intent, int requestCode)
		{
			StartActivityForResult (intent, requestCode, null);
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode, Bundle options)
		{
			Screen.Start (new StartedIntent (intent, requestCode, this));
		}

		/// <summary>
		/// Shows the system's permission prompt; the answer comes back through OnRequestPermissionsResult
		/// and is kept for CheckSelfPermission.
		/// </summary>
		public void RequestPermissions (string[] permissions, int requestCode)
		{
			var names = string.Join (", ", permissions.Select (p => p.Substring (p.LastIndexOf ('.') + 1)));
			var prompt = new AlertDialog.Builder (this)
				.SetTitle ("Allow this app to use " + names + "?")
				.SetMessage (string.Join ("\n", permissions))
				.SetCancelable (false)
				.SetPositiveButton ("Allow", (sender, e) => AnswerPermissions (permissions, requestCode, Permission.Granted))
				.SetNegativeButton ("Deny", (sender, e) => AnswerPermissions (permissions, requestCode, Permission.Denied))
				.Create ();
			prompt.Show ();
		}

		void AnswerPermissions (string[] permissions, int requestCode, Permission answer)
		{
			foreach (var permission in permissions)
				DeviceStore.SetPermissionAnswer (permission, answer == Permission.Granted ? "granted" : "denied");
			OnRequestPermissionsResult (requestCode, permissions, permissions.Select (p => answer).ToArray ());
		}

		/// <summary>True once the user has denied the permission.</summary>
		public bool ShouldShowRequestPermissionRationale (string permission)
		{
			return DeviceStore.GetPermissionAnswer (permission) == "denied";
		}
	}

	public class Dialog : Java.Lang.Object
	{
		public Dialog (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		/// <summary>Read by the host.</summary>
		public string Title { get; private set; }

		public bool IsShowing { get; private set; }

		protected bool Cancelable { get; private set; } = true;

		public void SetTitle (string title)
		{
			Title = title;
			OnChanged ();
		}

		public void SetCancelable (bool flag)
		{
			Cancelable = flag;
		}

		public void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			Screen.Open (this);
		}

		public void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			Screen.Close (this);
		}

		protected void OnChanged ()
		{
			if (IsShowing)
				Screen.RaiseChanged ();
		}
	}

	public class AlertDialog : Dialog
	{
		readonly SortedDictionary<int, Button> buttons = new SortedDictionary<int, Button> (Comparer<int>.Create ((a, b) => b.CompareTo (a)));

		protected AlertDialog (Context context) : base (context) { }

		/// <summary>Read by the host.</summary>
		public string Message { get; private set; }

		/// <summary>The buttons shown (those with a text): positive, negative, neutral. Read by the host.</summary>
		public IReadOnlyList<Button> Buttons => buttons.Values.Where (b => !string.IsNullOrEmpty (b.Text)).ToList ();

		public void SetMessage (string message)
		{
			Message = message;
			OnChanged ();
		}

		public Button GetButton (int whichButton)
		{
			buttons.TryGetValue (whichButton, out var button);
			return button;
		}

		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			// A click runs the handler, then closes the dialog.
			buttons [whichButton] = new Button (Context) {
				Text = text,
				Click = () => {
					handler?.Invoke (this, new DialogClickEventArgs (whichButton));
					Dismiss ();
				},
			};
		}

		public void SetButton (Java.Lang.ICharSequence text, EventHandler<DialogClickEventArgs> handler)
		{
			SetButton ((int) DialogButtonType.Positive, text?.ToString (), handler);
		}

		public class Builder
		{
			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public Builder SetTitle (string title)
			{
				dialog.SetTitle (title);
				return this;
			}

			public Builder SetMessage (string message)
			{
				dialog.SetMessage (message);
				return this;
			}

			public Builder SetCancelable (bool cancelable)
			{
				dialog.SetCancelable (cancelable);
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) DialogButtonType.Positive, text, handler);
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton ((int) DialogButtonType.Negative, text, handler);
				return this;
			}

			/// <summary>
			/// Every call hands back the one dialog this builder filled, so Set* calls made after
			/// Create change it too; Android's Builder.create builds a new AlertDialog on each
			/// call.
			/// </summary>
			public AlertDialog Create () => dialog;
		}
	}

	public enum ProgressDialogStyle
	{
		Spinner = 0,
		Horizontal = 1,
	}

	public class ProgressDialog : AlertDialog
	{
		int progress;

		public ProgressDialog (Context context) : base (context) { }

		/// <summary>True: a spinner without a value. Read by the host.</summary>
		public bool Indeterminate { get; set; } = true;

		public ProgressDialogStyle Style { get; private set; }

		public int Max { get; set; } = 100;

		public int Progress {
			get { return progress; }
			set {
				progress = value;
				OnChanged ();
			}
		}

		/// <summary>"%1d/%2d" style text of progress and max; null shows none. Read by the host.</summary>
		public string ProgressNumberFormat { get; private set; } = "%1d/%2d";

		/// <summary>False once the percent format is set to null. Read by the host.</summary>
		public bool ShowsPercent { get; private set; } = true;

		public void SetProgressStyle (ProgressDialogStyle style)
		{
			Style = style;
		}

		public void SetProgressNumberFormat (string format)
		{
			ProgressNumberFormat = format;
		}

		public void SetProgressPercentFormat (Java.Text.NumberFormat format)
		{
			// Only whether format is null is kept; Android formats the shown percent with the
			// NumberFormat given.
			ShowsPercent = format != null;
		}
	}
}
