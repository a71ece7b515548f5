using Xamarin.Forms;
using CommonHelper;
using static BTLibAbstractions.LogExtension;
using ServiceApp.Helper;
using ServiceApp.Helper.Services.CatalogApi;
using Home.Core.Services;
using Home.Core.Services.Interfaces;
using ServiceApp.Utils.Storage;
using ServiceApp.Backend;
using ServiceApp.Helper.SAP;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace ServiceApp
{
	public partial class App : Application
	{
		#region Properties
#if DEBUG
        public const bool IsDebugModeActive = false;
#else
		public const bool IsDebugModeActive = false;
#endif

        public static readonly FileHelper FileHelper = new FileHelper();
        public static readonly LanguageHelper LanguageHelper = new LanguageHelper();
        public static readonly FWUpdater FwUpdater = new FWUpdater();
		public static readonly LocaStringsCache LocaCache = new LocaStringsCache(LanguageHelper);
		public static readonly UserPrefs UserPrefs = new UserPrefs();
		public static readonly ServiceAppRestAPI RestAPI = new ServiceAppRestAPI(AppConfig.AzureBaseUrl);
		public static readonly DataSyncHelper SyncHelper = new DataSyncHelper();
		public static readonly AppDataHelper AppDataHelper = new AppDataHelper();
        public static readonly SapHelper SapHelper = new SapHelper();
		
		#endregion

		#region Constructors
		public App()
		{
			DumpMode();
			Init();
			RegisterServices();

            LanguageHelper.SetMobileCultureInfo();
            MainPage = new ServiceApp.Pages.SecondSplashScreen();
		}
		#endregion Constructors

		#region Methods
		static void Init()
		{
			AppData.Instance.Init(CommonHelper.ServiceProvider.FileService);
            if (!AppConfig.IsChinaFlavour)
            {
                AnalyticsHelper.AppCenterIdAndroid = "<appcenter-android-app-id>";
                AnalyticsHelper.AppCenterIdiOS = "<appcenter-ios-app-id>";
                AnalyticsHelper.Instance.InitIfTrackingEnabled();
            }

			ServiceProvider.BluetoothLePlugin.Initialize();
			DeviceOperationQueue.Instance.Init(ServiceProvider.BluetoothLePlugin);

			AppData.Instance.SetSendSerialEnabled(false);
		}

		static void RegisterServices()
		{
			DependencyService.Register<ICatalogApiService, CatalogApiService>();
			DependencyService.Register<IMarketToArticleNumberService, MarketToArticleNumberService>();
		}

		void DumpMode()
		{
#if DEBUG
            this.Log("We are in DEBUG mode");
#else
			this.Log("We are in RELEASE mode");
#endif
			this.Log(CommonHelper.ServiceProvider.FileService.BasePath);
		}
        #endregion

        #region Lifecycle

        protected override void OnStart()
		{
			MessagingCenter.Send(this as object, "NOTIFICATION_APP_START");            
        }

		protected override void OnSleep ()
		{
			UserPrefs.Persist();
			MessagingCenter.Send(this as object, "NOTIFICATION_APP_SLEEP");
		}

		protected override void OnResume ()
		{
			MessagingCenter.Send(this as object, "NOTIFICATION_APP_RESUME");
		}

        #endregion
    }
}
