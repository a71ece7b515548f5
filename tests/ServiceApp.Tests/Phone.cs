using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using AndroidStandIn;
using CommonHelper;
using ServiceApp.Model;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>
    /// The app on a phone of its own, started as stubs/AndroidHost starts it: a fresh HOME and working folder,
    /// AndroidHost.Host.Launch on the main-thread loop. Dispose ends it as the process would end.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        // The backend the app calls: a free port on this machine, nothing listens there unless a test starts the
        // stand-in servers on it. Set before any test touches AppConfig.
        public static readonly string ServerUrl = "http://127.0.0.1:" + FreePort();

        [ModuleInitializer]
        internal static void PointAppAtServer()
        {
            Environment.SetEnvironmentVariable("SERVICEAPP_AZURE_BASE_URL", ServerUrl + "/api");
            Environment.SetEnvironmentVariable("SERVICEAPP_SAP_BASE_URL", ServerUrl + "/sap");
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static readonly MainThreadLoop loop = MainThreadLoop.Instance;
        readonly FormsAppCompatActivity activity;

        public string Home { get; }

        /// <param name="loggedIn">a login (technician/service123) is kept in the phone's secure storage, as LoginPage leaves it</param>
        public Phone(bool loggedIn = false)
        {
            Home = System.IO.Directory.CreateTempSubdirectory("phone").FullName;
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.CurrentDirectory = Home;
            if (loggedIn)
                new LoginData { Username = "technician", Password = "service123" }.Store().Wait();
            NewMainThread();
            activity = On(() =>
            {
                var launched = AndroidHost.Host.Launch();
                // What a new process starts with: the app's static helpers made anew (the REST client reads the
                // stored login, the preferences this phone's file, the updater knows no device), demo mode off.
                Renew(App.RestAPI, AppConfig.AzureBaseUrl);
                Renew(App.UserPrefs);
                Renew(App.FwUpdater);
                if (ServiceProvider.IsDemoModeActive)
                    ServiceProvider.SetDemoModeWithData(false);
                return launched;
            });
        }

        static void Renew(object made, params object[] args) =>
            made.GetType().GetConstructors().Single(c => c.GetParameters().Length == args.Length).Invoke(made, args);

        public T On<T>(Func<T> work)
        {
            T result = default;
            loop.Send(_ => result = work(), null);
            return result;
        }

        public void On(Action work) => loop.Send(_ => work(), null);

        /// <summary>The page the user sees.</summary>
        public Page Shown => On(() => activity.ShownPage);

        /// <summary>Waits (answering the storage and Bluetooth permission prompts with Allow) until the condition holds on the main loop.</summary>
        public void WaitUntil(Func<bool> condition, int seconds = 20, string what = "the condition")
        {
            for (var until = DateTime.UtcNow.AddSeconds(seconds); ; Thread.Sleep(50))
            {
                if (On(() =>
                {
                    Screen.OpenDialogs.OfType<Android.App.AlertDialog>().LastOrDefault(d => d.Title?.StartsWith("Allow this app") == true)?.Buttons.First().PerformClick();
                    return condition();
                }))
                    return;
                Assert.True(DateTime.UtcNow < until, "Waited in vain for " + what + "; the screen:\n" + Text);
            }
        }

        /// <summary>Waits until a page of type T (and, if given, in the state asked) is shown, and returns it.</summary>
        public T WaitFor<T>(Func<T, bool> state = null, int seconds = 20) where T : Page
        {
            WaitUntil(() => activity.ShownPage is T page && (state == null || state(page)), seconds);
            return (T)Shown;
        }

        /// <summary>What the screen shows, as the host prints it: the page (or open menu) and the open dialogs.</summary>
        public string Text => On(AndroidHost.Host.Draw);

        /// <summary>The alert dialog on top of the screen, if one is open.</summary>
        public Android.App.AlertDialog Alert => On(() => Screen.OpenDialogs.LastOrDefault() as Android.App.AlertDialog);

        /// <summary>
        /// Taps what shows the text, as the user would, once it is there: a button of the open dialog (a progress
        /// dialog without it is waited out); else, on the open menu or the shown page, a tab, a button, a tappable
        /// view or a list row.
        /// </summary>
        public void Tap(string text) => WaitUntil(() =>
        {
            var act = Target(text);
            act?.Invoke();
            return act != null;
        }, what: "something to tap that shows \"" + text + "\"");

        Action Target(string text)
        {
            if (Screen.OpenDialogs.LastOrDefault() is Android.App.Dialog dialog)
                return (dialog as Android.App.AlertDialog)?.Buttons.FirstOrDefault(b => b.Text == text) is Android.Widget.Button button ? () => button.PerformClick() : null;
            if (activity.MenuPage?.Parent is FlyoutPage flyout && flyout.IsPresented)
                return Find(flyout.Flyout, text);
            if (activity.ShownPage.Parent is TabbedPage tabs && tabs.Children.FirstOrDefault(t => t.Title == text) is Page tab)
                return () => tabs.CurrentPage = tab;
            return Find(activity.ShownPage, text);
        }

        static Action Find(Element element, string text)
        {
            if (element is VisualElement visual && (!visual.IsVisible || visual.HeightRequest == 0))
                return null;
            if (element is Button button)
                return button.Text == text && button.IsEnabled ? button.SendClicked : null;
            if (element is ListView list)
            {
                var rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                for (int i = 0; i < rows.Count; i++)
                {
                    int row = i;
                    var view = (rows[i] as ViewCell)?.View;
                    if (view != null && (Find(view, text) ?? (Shows(view, text) ? () => list.NotifyRowTapped(row, rows[row]) : null)) is Action act)
                        return act;
                }
                return null;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                if (Find(child, text) is Action act)
                    return act;
            var tap = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            return tap != null && Shows(element, text) ? () => tap.SendTapped((View)element) : null;
        }

        static bool Shows(Element element, string text) => element is Label label
            ? (label.FormattedText?.ToString() ?? label.Text)?.Split('\n').Contains(text) == true
            : ((IElementController)element).LogicalChildren.Any(child => Shows(child, text));

        /// <summary>The process ends: the work left on its main loop is dropped.</summary>
        public void Dispose()
        {
            On(() =>
            {
                activity.PerformPause();
                activity.PerformDestroy();
                foreach (var dialog in Screen.OpenDialogs)
                    dialog.Dismiss();
                // Its pages end with it: none of them hears the next phone's messages (menu taps, resume...).
                var subscriptions = (System.Collections.IDictionary)typeof(MessagingCenter).GetField("_subscriptions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(MessagingCenter.Instance);
                foreach (System.Collections.IList list in subscriptions.Values)
                    for (int i = list.Count - 1; i >= 0; i--)
                        if (((WeakReference)list[i].GetType().GetProperty("Subscriber").GetValue(list[i])).Target is Element)
                            list.RemoveAt(i);
            });
            NewMainThread();
        }

        // Stops the main loop (dropping its pending work) and runs it on a new thread.
        static void NewMainThread()
        {
            if (loop.Thread?.IsAlive == true)
            {
                loop.Quit();
                loop.Thread.Join();
            }
            var thread = new Thread(loop.Run) { IsBackground = true };
            thread.Start();
            SpinWait.SpinUntil(() => loop.Thread == thread);
        }
    }
}
