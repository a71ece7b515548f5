using System;
using ServiceApp.Backend;
using CommonHelper;
using ServiceApp.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using ServiceApp.CustomUI;
using ServiceApp.Model;
using ServiceApp.Utils;
using Xamarin.Essentials;
using Exception = System.Exception;
using LocalizableString = ServiceApp.Helper.Loca.LocalizableString;

namespace ServiceApp.Pages
{
    public partial class LoginPage : ServiceAppBasePage
    {
        // Using the REST interface as the singleton (static field), because every time the LoginPage is opened a new
        // REST interface object would be created otherwise
        private static readonly ServiceAppRestAPI restApi = App.RestAPI;

        /// <summary>
        /// Shared app-wide instances held in static fields, like the REST interface, so every
        /// LoginPage uses the same objects.
        /// </summary>
        private static readonly DataSyncHelper syncHelper = App.SyncHelper;

        private static readonly AppDataHelper appData = App.AppDataHelper;

        private bool _mAuthenticationRunning;
        private LocalizableString _mAuthenticationStatus;

        public LoginData LoginData { get; set; }

        public LoginPage()
        {
            InitializeComponent();

            // Empty strings rather than null give the two-way bound entries and the login call a
            // defined starting value.
            LoginData = new LoginData
            {
                Username = "",
                Password = ""
            };

            AuthenticationRunning = false;
            // Starts with the empty-key entry so that the status label, bound through the
            // not-empty converter, stays hidden until a failure message is set.
            AuthenticationStatus = Loca[""];

            // Lets the username entry move focus to the password entry.
            UsernameEntry.NextView = PasswordEntry;
        }

        #region OnAppearing and OnDisappearing

        /// <summary>
        ///     Subscribing to the events the app state is continuously emitting.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            ShowTermsOfUseIfNecessary();
            // Subscribed here and unsubscribed in OnDisappearing so app state events only reach
            // the page while it is shown.
            SubscribeToAppState();
        }

        /// <summary>
        ///     Unsubscribing from the events the app state is continuously emitting.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            UnsubscribeFromAppState();
        }

        #endregion

        #region Login Button Click

        private async void LoginButtonClicked(object sender, EventArgs e)
        {
            // The flag is set before the first await, so a second tap arriving while the login is
            // awaited finds it true and is dropped.
            if (AuthenticationRunning)
            {
                // Ignore clicked events as long as an authentication process is running.
                return;
            }

            AuthenticationRunning = true;

            try
            {
                var success = await restApi.Login(LoginData, AuthToken.DeviceAuthToken);

                if (success)
                {
                    if (await syncHelper.IsSyncNecessary())
                    {
                        // Syncing data to device.
                        var sync = await syncHelper.SyncData();

                        // Load data and populate local objects.
                        var load = appData.LoadLocalData();

                        // Either the sync or the local load succeeding is enough to open the main
                        // page; only when both return false does the sync failure message show.
                        if (sync || load)
                        {
                            NavigationHelper.Instance.SetAppMainPage(Application.Current, new RootPage(), this);
                        }
                        else
                        {
                            AuthenticationStatus = Loca["_key_sync_data_failed"];
                        }
                    }
                    else
                    {
                        NavigationHelper.Instance.SetAppMainPage(Application.Current, new RootPage(), this);
                    }
                }
                else
                {
                    // A failed login is reported as missing internet only when Xamarin.Essentials
                    // reports no Internet access; otherwise it is treated as wrong credentials.
                    if (Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet)
                    {
                        AuthenticationStatus = Loca["page_login_failed"];
                    }
                    else
                    {
                        AuthenticationStatus = Loca["_key_err_internet_connection_not_available"];
                    }
                }
            }
            catch (Exception)
            {
                AuthenticationStatus = Loca["page_login_failed"];
            }
            finally
            {
                // Runs on every path, including after navigation and after an exception, so the
                // button is usable again and the activity indicator hides.
                AuthenticationRunning = false;
            }
        }

        #endregion

        #region Properties

        /// <summary>Indicates whether there is an authentication process running or not.</summary>
        /// <value><c>true</c> if authentication process is running; otherwise, <c>false</c>.</value>
        public bool AuthenticationRunning
        {
            get => _mAuthenticationRunning;
            set
            {
                _mAuthenticationRunning = value;
                NotifyPropertyChanged(nameof(AuthenticationRunning));
            }
        }

        /// <summary>
        ///     Indicates the latest authentication status
        /// </summary>
        /// <value>The authentication status.</value>
        public LocalizableString AuthenticationStatus
        {
            get => _mAuthenticationStatus;
            set
            {
                _mAuthenticationStatus = value;
                NotifyPropertyChanged(nameof(AuthenticationStatus));
            }
        }

        #endregion
    }
}
