/*
 * Hosts the app's menu and a navigation stack, with the stack starting on ConnectStep1, and reacts
 * to MessagingCenter messages for the menu, navigation, app lifecycle and device connection. When
 * the app sleeps it starts a cancellable countdown that disconnects the device, or, if a firmware
 * update is running, cancels the update and closes the app. On resume or a lost connection it asks
 * AcReconnectRetryHelper to reconnect to the last stored address, passing itself as the
 * ReconnectListener so the callbacks drive the HUD and error popups. The _connectionLost flag is
 * shared across these paths. The page on top of the Detail stack (CurrentPage) can opt out of
 * reconnect and progress handling through marker interfaces.
 */
using CommonHelper;
using static CommonHelper.AcReconnectRetryHelper;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;
using BTLibAbstractions;
using ServiceApp.CustomUI;
using ServiceApp.Model;
using ServiceApp.Views;
using ServiceApp.Pages.ConnectScreens;

namespace ServiceApp.Pages
{
    public partial class RootPage : MasterDetailPage, ReconnectListener
    {
        /// <summary>
        /// Handed to ReconnectToDevice in ReconnectToLastDeviceIfNecessary.
        /// </summary>
        const int MAX_RECONNECT_ATTEMPTS = 1;
        /// <summary>
        /// SleepWithDelay counts up in 1000 ms steps while the total is &lt;= this value, so with
        /// 10000 the loop runs 11 times (1000 through 11000) and the disconnect happens after about
        /// 11 seconds.
        /// </summary>
        const int DISCONNECT_DELAY_MILLIS = 10000;

        /// <summary>
        /// Set by a connection-lost message and cleared by the reset message, by every listener
        /// outcome, and when an IManageConnectionLoss page is on top; it picks the "connection
        /// lost" search text and suppresses the connect-progress HUD.
        /// </summary>
        bool _connectionLost = false;
        /// <summary>
        /// Replaced on each sleep; start, sleep and resume all cancel the pending background
        /// countdown through it.
        /// </summary>
        CancellationTokenSource disconnectCancellationTokenSource;

        public RootPage()
        {
            InitializeComponent();
            ServiceProvider.StatusBarService.ShowStatusBar();

            AddObservers();
            FillRootPage();
        }

        /// <summary>
        /// Removes the menu, navigation, app-state and device-state subscriptions when the page is
        /// collected.
        /// </summary>
        ~RootPage()
        {
            RemoveObservers();
        }

        void FillRootPage()
        {
            Master = new MenuPage();
            // Wrapping in SANavigationPage gives Detail a navigation stack, whose top page
            // CurrentPage reports.
            Detail = new SANavigationPage(new ConnectStep1());
        }


        #region Notifications
        #region MessagingCenter

        void AddObservers()
        {
            // Lock and unlock messages toggle the swipe gesture that opens the menu.
            MessagingCenter.Subscribe<Page>(this, "NOTIFICATION_LOCK_MENU", (sender) =>
            {
                IsGestureEnabled = false;
            });

            MessagingCenter.Subscribe<Page>(this, "NOTIFICATION_UNLOCK_MENU", (sender) =>
            {
                IsGestureEnabled = true;
            });

            MessagingCenter.Subscribe<object, MenuListItem>(this, "NOTIFICATION_MENU_ITEM_CLICKED", async (sender, arg) =>
            {
                await MenuItemClicked(arg);
            });

            MessagingCenter.Subscribe<IndicationView, Page>(this, "NOTIFICATION_NAVIGATE_TO_PAGE", async (sender, arg) =>
            {
                await NavigateToPage(arg);
            });

            // Replaces the whole Detail stack with the given page rather than pushing onto it,
            // then closes the menu.
            MessagingCenter.Subscribe<IndicationView, Page>(this, "NOTIFICATION_PUSH_PAGE_TO_ROOT", (sender, arg) => {
                PushPageToRoot(arg);
                IsPresented = false;
            });

            SubscribeToAppState();
            SubscribeToDeviceState();
        }


        void RemoveObservers()
        {
            MessagingCenter.Unsubscribe<object, MenuListItem>(this, "NOTIFICATION_MENU_ITEM_CLICKED");
            MessagingCenter.Unsubscribe<IndicationView, Page>(this, "NOTIFICATION_NAVIGATE_TO_PAGE");
            MessagingCenter.Unsubscribe<IndicationView, Page>(this, "NOTIFICATION_PUSH_PAGE_TO_ROOT");

            UnsubscribeFromAppState();
            UnsubscribeFromDeviceState();
        }

        void SubscribeToAppState()
        {
            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_APP_START", (obj) => { OnStart(); });
            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_APP_SLEEP", (obj) => OnSleep());
            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_APP_RESUME", (obj) => OnResume());
        }

        void UnsubscribeFromAppState()
        {
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_APP_START");
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_APP_SLEEP");
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_APP_RESUME");
        }

        void OnStart()
        {
            this.LogMethodCall(nameof(OnStart));
            disconnectCancellationTokenSource?.Cancel();
        }

        void OnSleep()
        {
            this.LogMethodCall(nameof(OnSleep));
            // The previous countdown is cancelled before its source is replaced, so repeated
            // sleeps leave only one active countdown.
            disconnectCancellationTokenSource?.Cancel();

            disconnectCancellationTokenSource = new CancellationTokenSource();
            // Fire-and-forget; the task is discarded and runs on its own.
            _ = SleepWithDelay(DISCONNECT_DELAY_MILLIS, disconnectCancellationTokenSource.Token);
        }

        void OnResume()
        {
            this.LogMethodCall(nameof(OnResume));
            disconnectCancellationTokenSource?.Cancel();
            ReconnectToLastDeviceIfNecessary();
        }

        /// <summary>
        /// The token is checked only after each one-second delay and is not passed to Task.Delay,
        /// so a cancel takes effect at the next tick, up to a second later.
        /// </summary>
        async Task SleepWithDelay(int delay, CancellationToken token)
        {
            int timeInBackground = 0;
            while (timeInBackground <= delay)
            {
                await Task.Delay(1000);
                timeInBackground += 1000;
                this.Log($"Time in Background: {timeInBackground} millis..", nameof(SleepWithDelay));
                if (token.IsCancellationRequested)
                {
                    return;
                }
            }

            this.Log("Time is up. Disconnecting...", nameof(SleepWithDelay));

            // During a firmware update the update is cancelled and the app is closed instead of
            // just disconnecting.
            if (App.FwUpdater.UpdateRunning)
            {
                App.FwUpdater.CancelFirmwareUpdate();
                AcDevice.Current.Disconnect(null, null);
                App.FwUpdater.Reset();
                ServiceProvider.AppService.CloseApplication();
                return;
            }
            // Stops any running reconnect and scan before disconnecting and resetting the updater;
            // the app stays open.
            AcReconnectRetryHelper.Instance.CancelReconnect();
            DeviceScanHelper.Instance.StopScan();
            AcDevice.Current.Disconnect(null, null);
            App.FwUpdater.Reset();
        }

        /// <summary>
        /// Chooses among three cases: open an external link, load the offline fallback page, or
        /// load the target page unless its exact type is already on top. The menu is closed in
        /// every case, including a null item.
        /// </summary>
        async Task MenuItemClicked(MenuListItem menuItem)
        {
            if (menuItem != null)
            {
                if (menuItem.TransitionType == NavigationTransition.OpenExternalBrowser)
                {
                    bool alertResult = true;
                    // The leave-app confirmation is asked only while a device is connected;
                    // otherwise the link opens directly.
                    if (AcDevice.Current.IsConnected)
                    {
                        alertResult = await DisplayAlert(this.Loca["_key_leaving_app_title"].Value, this.Loca["_key_leaving_app_text"].Value,
                                                         this.Loca["button_continue"].Value, this.Loca["button_cancel"].Value);
                    }
                    if (alertResult)
                    {
                        // The first parameter must implement IUriProvider; otherwise the as-cast
                        // yields null and no link is opened.
                        Uri uri = (menuItem.TargetTypeParameters[0] as Model.UriProvider.IUriProvider)?.Uri;
                        if (uri != null)
                        {
                            ServiceProvider.ExternalBrowser.LoadLink(uri.AbsoluteUri);
                        }
                    }
                }
                else if (Connectivity.NetworkAccess != NetworkAccess.Internet && menuItem.NoConnectionTargetType != null)
                {
                    await LoadMenuPage(menuItem, menuItem.NoConnectionTargetType);
                }
                else if (CurrentPage is null || CurrentPage.GetType() != menuItem.TargetType)
                {
                    await LoadMenuPage(menuItem, menuItem.TargetType);
                }
                else
                {
                    this.Log("Page with type " + menuItem.TargetType.Name + " is already loaded", nameof(MenuItemClicked));
                }
            }
            IsPresented = false;
        }

        async Task LoadMenuPage(MenuListItem menuItem, Type pageType)
        {
            // PushToRoot and Push are handled explicitly; any other transition value falls through
            // to a plain push.
            switch (menuItem.TransitionType)
            {
                case NavigationTransition.PushToRoot:
                    await NavigationHelper.Instance.PushToRootAsync(
                        Detail.Navigation,
                        PageInstanceFromType(pageType, menuItem.TargetTypeParameters));
                    break;
                case NavigationTransition.Push:
                default:
                    await NavigationHelper.Instance.PushAsync(
                        (Detail).Navigation,
                        PageInstanceFromType(pageType, menuItem.TargetTypeParameters));
                    break;
            }
        }

        /// <summary>
        /// With args, Activator picks the constructor that matches them; without args, the
        /// parameterless constructor is used.
        /// </summary>
        static Page PageInstanceFromType(Type pageType, object[] args = null)
        {
            if (args != null)
            {
                return (Page)Activator.CreateInstance(pageType, args);
            }
            return (Page)Activator.CreateInstance(pageType);
        }

        void SubscribeToDeviceState()
        {
            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_LOST", (sender) =>
            {
                // The flag is set before reconnecting so ReconnectToLastDeviceIfNecessary and the
                // HUD texts can see it.
                _connectionLost = true;
                ReconnectToLastDeviceIfNecessary();
            });

            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_DEVICE_RESET_CONNECTION_LOST", (sender) =>
            {
                _connectionLost = false;
            });

            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_PROGRESS", (sender) =>
            {
                // The message sender is the progress object itself; any other sender becomes null
                // and is ignored.
                ReceivedConnectProgressCall(sender as ConnectProgress);
            });
        }

        void UnsubscribeFromDeviceState()
        {
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_LOST");
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_RESET_CONNECTION_LOST");
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_PROGRESS");
        }


        void ReceivedConnectProgressCall(ConnectProgress deviceConnectProgress)
        {
            if (deviceConnectProgress != null)
            {
                // The HUD is shown only when the top page opts out through none of the three
                // marker interfaces and no lost-connection reconnect is under way.
                if (!(CurrentPage is IDontReconnect) && !(CurrentPage is IManageConnectionLoss) && !(CurrentPage is IDontDisplayProgressHud))
                {
                    if (!_connectionLost)
                    {
                        // Progress is divided by 100 to give the HUD a fraction, e.g. 45 becomes
                        // 0.45.
                        ServiceProvider.Hud.Show(Loca["text_connecting_to_device"].Value, deviceConnectProgress.Progress / 100.0f);
                    }
                }
            }
        }


        void ReconnectToLastDeviceIfNecessary()
        {
            // A page that manages connection loss itself takes over: the flag is cleared and no
            // reconnect starts.
            if (_connectionLost && CurrentPage is IManageConnectionLoss)
            {
                _connectionLost = false;
                return;
            }

            // Reconnects only when a page is on top that allows it, an address is stored and the
            // device is not already connected.
            if (CurrentPage != null && !(CurrentPage is IDontReconnect))
            {
                String lastAddress = App.UserPrefs.LastConnectDeviceAddress;
                if (lastAddress != null)
                {
                    if (!AcDevice.Current.IsConnected)
                    {
                        AcReconnectRetryHelper.Instance.ReconnectToDevice(AcDevice.Current, lastAddress, 0, this, MAX_RECONNECT_ATTEMPTS, true, true, true);
                        // The stored address is cleared right after the reconnect starts, so a
                        // later resume or loss message starts no second reconnect until an address
                        // is stored again.
                        App.UserPrefs.SetLastDeviceConnectAddress(null);
                    }
                }
            }
        }


        #region ReconnectListener


        public void ScanStartSuccess()
        {
            // The search text depends on whether this reconnect was caused by a lost connection.
            string translatedText = _connectionLost ? this.Loca["text_searching_for_device_connection_lost"].Value : this.Loca["text_searching_for_device"].Value;
            ServiceProvider.Hud.Show(translatedText, -1);
        }


        /// <summary>
        /// Each failure callback clears the flag and dismisses the HUD before showing its popup, so
        /// no stale HUD stays behind the alert.
        /// </summary>
        public void ScanStartFailed()
        {
            _connectionLost = false;
            ServiceProvider.Hud.Dismiss();
            _ = DisplayPopup(this.Loca["error_title"].Value, this.Loca["error_enable_bt"].Value, this.Loca["button_ok"].Value, AbortAndShowStartScreen).ConfigureAwait(false);
        }


        public void DeviceNotFound()
        {
            _connectionLost = false;
            ServiceProvider.Hud.Dismiss();
            // If the helper allows another cycle, the popup button retries; otherwise confirming
            // returns to the start screen.
            if (AcReconnectRetryHelper.Instance.NextReconnectCycleAllowed)
            {
                _ = DisplayPopup(this.Loca["error_title"].Value, this.Loca["error_device_not_in_proximity"].Value, this.Loca["button_try_again"].Value, () =>
                {
                    AcReconnectRetryHelper.Instance.ContinueWithNextReconnectCycle();
                }).ConfigureAwait(false);
            }
            else
            {
                _ = DisplayPopup(this.Loca["error_title"].Value, this.Loca["error_device_not_in_proximity"].Value, this.Loca["button_ok"].Value, AbortAndShowStartScreen).ConfigureAwait(false);
            }
        }


        public void ReconnectStarted()
        {
            ServiceProvider.Hud.Show(this.Loca["text_connecting"].Value, -1);
        }


        public void ReconnectSuccess()
        {
            _connectionLost = false;
            ServiceProvider.Hud.Dismiss();
        }


        public void ReconnectFailed()
        {
            _connectionLost = false;
            ServiceProvider.Hud.Dismiss();
            _ = DisplayPopup(this.Loca["error_title"].Value, this.Loca["error_connection_failed"].Value, this.Loca["button_ok"].Value, AbortAndShowStartScreen).ConfigureAwait(false);
        }


        /// <summary>
        /// Cancels the manual reconnect, then replaces the Detail stack with a fresh ConnectStep1,
        /// dropping all pages above it.
        /// </summary>
        void AbortAndShowStartScreen()
        {
            AcReconnectRetryHelper.Instance.CancelManualReconnect();
            PushPageToRoot(new ConnectStep1());
        }


        void PushPageToRoot(Page page)
        {
            // A null page is ignored and the current Detail stays in place.
            if (page == null)
            {
                return;
            }

            Detail = new SANavigationPage(page);
        }


        #endregion ReconnectListener
        #endregion MessagingCenter

        /// <summary>
        /// Top of the Detail navigation stack, or null when the stack is empty.
        /// </summary>
        Page CurrentPage
        {
            get
            {
                Page result = null;
                if ((Detail).Navigation.NavigationStack.Count > 0)
                {
                    result = (Detail).Navigation.NavigationStack[(Detail).Navigation.NavigationStack.Count - 1];
                }
                return result;
            }
        }

        async Task DisplayPopup(string title, string message, string buttonText, Action actionToExecute)
        {
            await DisplayAlert(title, message, buttonText);
            // The action runs only after the user dismisses the alert.
            actionToExecute?.Invoke();
        }

        protected virtual LocaStringsCache Translations { get => Loca; }
        /// <summary>
        /// Each access builds a new LocaStringsCache from App.LanguageHelper.
        /// </summary>
        public LocaStringsCache Loca { get => new LocaStringsCache(App.LanguageHelper); }

        async Task NavigateToPage(Page page)
        {
            if (page != null)
            {
                await NavigationHelper.Instance.PushAsync((Detail).Navigation, page);
            }
            IsPresented = false;
        }

        async Task OpenBrowser(Uri uri)
        {
            try
            {
                // Any exception from Browser.OpenAsync is swallowed, so a failure to open stays
                // silent.
                await Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception)
            { }
        }
        #endregion Notifications

    }
}
