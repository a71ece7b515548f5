// Stand-in for Xamarin.Forms' Android activity (Xamarin.Forms.Platform.Android.FormsAppCompatActivity): holds the
// loaded Application, sends its Start/Sleep/Resume with the activity's lifecycle, shows the pages Forms puts on
// screen (Appearing/Disappearing as the renderers' attach/detach would, once the main loop is idle), shows
// Page.DisplayAlert as an Android AlertDialog and handles the back button. What is on screen is read by the host.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : Activity
	{
		Application application;
		bool started, stopped;
		List<Page> shown = new List<Page> ();

		protected void LoadApplication (Application application)
		{
			this.application = application;
			MessagingCenter.Subscribe<Page, AlertArguments> (this, Page.AlertSignalName, (page, arguments) => ShowAlert (arguments));
			MainThreadLoop.Instance.Idle += ShowPages;
		}

		// The page the user sees: the top modal page or the main page, down through navigation, flyout detail and tabs.
		public Page ShownPage => Leaf (TopPage);

		// The flyout (menu) of the flyout page on screen, if there is one.
		public Page MenuPage => Containers (TopPage).OfType<FlyoutPage> ().LastOrDefault ()?.Flyout;

		Page TopPage => application?.MainPage?.Navigation.ModalStack.LastOrDefault () ?? application?.MainPage;

		static Page Leaf (Page page) => Containers (page).LastOrDefault ();

		// page, then the page it shows, and so on.
		static IEnumerable<Page> Containers (Page page)
		{
			while (page != null) {
				yield return page;
				page = page is FlyoutPage flyout ? flyout.Detail : (page as IPageContainer<Page>)?.CurrentPage;
			}
		}

		void ShowPages ()
		{
			var now = Containers (TopPage).SelectMany (p => p is FlyoutPage f ? new[] { p, f.Flyout } : new[] { p }).Where (p => p != null).ToList ();
			foreach (var page in shown.Where (p => !now.Contains (p)).Reverse ())
				page.SendDisappearing ();
			foreach (var page in now) {
				page.IsPlatformEnabled = true;
				page.SendAppearing ();
			}
			shown = now;
		}

		void ShowAlert (AlertArguments arguments)
		{
			var builder = new AlertDialog.Builder (this).SetTitle (arguments.Title).SetMessage (arguments.Message);
			if (arguments.Accept != null)
				builder.SetPositiveButton (arguments.Accept, (o, e) => arguments.SetResult (true));
			builder.SetNegativeButton (arguments.Cancel, (o, e) => arguments.SetResult (false));
			builder.Create ().Show ();
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			if (!started)
				application?.SendStart ();
			else if (stopped)
				application?.SendResume ();
			started = true;
			stopped = false;
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			stopped = true;
			application?.SendSleep ();
		}

		protected override void OnDestroy ()
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments> (this, Page.AlertSignalName);
			MainThreadLoop.Instance.Idle -= ShowPages;
			base.OnDestroy ();
		}

		public override void OnBackPressed ()
		{
			if (TopPage?.SendBackButtonPressed () == true)
				return;
			base.OnBackPressed ();
		}
	}
}
