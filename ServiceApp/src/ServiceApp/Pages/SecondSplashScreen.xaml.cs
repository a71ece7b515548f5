/*
 * Startup screen that makes sure app data is present, asks for storage permission, then chooses
 * between the login page and the root page. The constructor queues the flow on the main thread.
 * Auth validity, server reachability, the logout check and the sync result pick the branch.
 * Branches that fail load fallback or local data and show login. Each page switch waits 1.5
 * seconds first.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ServiceApp.Utils;
using ServiceApp.Helper;
using ServiceApp.Backend;
using ServiceApp.Extensions;

using CommonHelper;
using static BTLibAbstractions.LogExtension;

namespace ServiceApp.Pages
{
	public partial class SecondSplashScreen : ContentPage
	{
		#region fields
		private static readonly DataSyncHelper syncHelper = App.SyncHelper;
		private static readonly ServiceAppRestAPI restApi = App.RestAPI;
		private static readonly AppDataHelper appData = App.AppDataHelper;
		#endregion fields

		private int retryCnt ;
		#region constructors
		public SecondSplashScreen()
		{
			InitializeComponent();
			ServiceProvider.BluetoothLePlugin.Initialize();
			// The flow is queued on the main thread, so the constructor returns before any
			// permission prompt or navigation.
			Device.BeginInvokeOnMainThread(new System.Action(requestPermissionsAndSyncLoginOrRoot));
		}
		#endregion constructors

		private async void requestPermissionsAndSyncLoginOrRoot()
		{
			try
			{
				// Permission is requested only once some data is present. If the fallback cannot
				// be loaded, the screen stays as it is and only a log entry is written.
				if (loadLocalDataIfNecessary())
				{
					if (await this.RequestStoragePermission(Loca)) {
						await syncLoginOrRoot();
					} else
					{
						this.Log("Storage Permission denied. App can not work without it.");
						ServiceProvider.AppService.CloseApplication();
					}
				} else
				{
					this.Log("Failed to unzip fallback zip. This should never happen. Device memory full?");
				}
			} catch (Exception exc)
			{
				this.Log($"Exception occured: {exc.Message}.");
			}
		}

		private async Task syncLoginOrRoot()
		{
			if (restApi.IsAuthDataValid)
			{
				if (await restApi.IsServerReachable())
				{
					if (await restApi.IsLogoutNecessary())
					{
						loadFallbackOrLocalDataAndLogin();
					} else if (await syncHelper.IsSyncNecessary())
					{
						if (await syncHelper.SyncData())
						{
							loadRootOrFallback();
						}
						else
						{
							loadFallbackOrLocalDataAndLogin();
						}
					} else
					{
						loadRootOrFallback();
					}
				} else
				{
					// When the server is unreachable, the app goes on with stored data and skips
					// the logout and sync checks.
					loadRootOrFallback();
				}
			} else
			{
				loadFallbackOrLocalDataAndLogin();
			}
		}

		private void loadRootOrFallback()
		{
			if (appData.LoadLocalData())
			{
				loadRootPage();
			} else
			{
				loadFallbackOrLocalDataAndLogin();
			}
		}

		private void loadFallbackOrLocalDataAndLogin()
		{
			// Fallback data is loaded only when no unzipped data exists. The result of either load
			// is ignored, and login is shown anyway.
			if (!appData.UnzippedDataExists)
			{
				appData.LoadFallbackData();
			} else
			{
				appData.LoadLocalData();
			}
			loadLoginPage();
		}
		private async void loadLoginPage()
		{
			// Callers return at once because this is async void; navigation happens about 1.5
			// seconds later.
			await Task.Delay(1500);
			NavigationHelper.Instance.SetAppMainPage(Application.Current, new LoginPage(), this);
		}

		private async void loadRootPage()
		{
			await Task.Delay(1500);
			NavigationHelper.Instance.SetAppMainPage(Application.Current, new RootPage(), this);
		}

		private bool loadLocalDataIfNecessary()
		{
			// Yields true when unzipped data exists, otherwise whatever loading the fallback
			// returns.
			var isAppDataAvailable = appData.UnzippedDataExists;
			if (!isAppDataAvailable)
			{
				isAppDataAvailable = appData.LoadFallbackData();
			}
			return isAppDataAvailable;
		}

		public LocaStringsCache Loca => App.LocaCache;
	}
}
