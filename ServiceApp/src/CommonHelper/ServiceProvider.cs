namespace CommonHelper
{
  using BTLibAbstractions;
  using Home.Core.Models;
  using Home.Core.Services.Interfaces;
  using NativeServicesAbstractions.NativeServices;
  using ServiceApp.Helper;
  using ServiceApp.Helper.Services.CatalogApi;
  using Xamarin.Forms;

  /// <summary>
  /// Responsible to provide any helper services (which is realized as dependency service)
  /// </summary>
  public static class ServiceProvider
  {
    private static DemoBluetoothLePlugin _mockBlePlugin;
    private static bool _isDemoActive;

    /// <summary>
    /// set demo mode (true = demo mode on)
    /// </summary>
    /// <param name="isActive">is demo mode active</param>
    /// <param name="data">mock data used in demo mode</param>
    public static void SetDemoModeWithData(bool isActive, MockData data = null)
    {
      if (isActive)
      {
        // A new simulated plugin is created each time demo mode is turned on, so state from an
        // earlier demo session does not carry over.
        _mockBlePlugin = new DemoBluetoothLePlugin();
        _mockBlePlugin.SetMockData(data);
      }
      // Turning demo mode off keeps the previous simulated plugin but no longer returns it.
      _isDemoActive = isActive;
      // The flag must be set before this call, because BluetoothLePlugin picks the service based
      // on IsDemoModeActive.
      DemoModeChanged();
    }

    /// <summary>
    /// Gets a value indicating whether this instance is demo mode.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance  is demo mode; otherwise, <c>false</c>.
    /// </value>
    public static bool IsDemoModeActive
    {
      get
      {
        return _isDemoActive;
      }
    }

    /// <summary>
    /// Gets the file service.
    /// </summary>
    /// <value>
    /// The file service.
    /// </value>
    public static IFileService FileService
    {
      get
      {
        return DependencyService.Get<IFileService>();
      }
    }

    /// <summary>
    /// Gets the localize service.
    /// </summary>
    /// <value>
    /// The localize service.
    /// </value>
    public static ILocalizeService LocalizeService
    {
      get
      {
        return DependencyService.Get<ILocalizeService>();
      }
    }

    /// <summary>
    /// Gets the email service.
    /// </summary>
    /// <value>
    /// The email service.
    /// </value>
    public static ISendEmail EmailService
    {
      get
      {
        return DependencyService.Get<ISendEmail>();
      }
    }

    /// <summary>
    /// Gets the Bluetooth LE plugin.
    /// </summary>
    /// <value>
    /// The Bluetooth LE plugin.
    /// </value>
    public static IBluetoothService BluetoothLePlugin
    {
      get
      {
        // In demo mode the simulated plugin is returned; otherwise a fresh DependencyService
        // lookup runs on every access.
        return IsDemoModeActive ? _mockBlePlugin : DependencyService.Get<IBluetoothService>();
      }
    }

    /// <summary>
    /// Gets the Hud.
    /// </summary>
    /// <value>
    /// The Hud.
    /// </value>
    public static IHud Hud
    {
      get
      {
        return DependencyService.Get<IHud>();
      }
    }

    /// <summary>
    /// Gets the application service.
    /// </summary>
    /// <value>
    /// The application service.
    /// </value>
    public static IAppService AppService
    {
      get
      {
        return DependencyService.Get<IAppService>();
      }
    }

    /// <summary>
    /// Gets the device service.
    /// </summary>
    /// <value>
    /// The device service.
    /// </value>
    public static IDeviceService DeviceService
    {
      get
      {
        return DependencyService.Get<IDeviceService>();
      }
    }

    /// <summary>
    /// Gets the downloadService.
    /// </summary>
    /// <value>
    /// The downloadService.
    /// </value>
    public static IDownloadService DownloadService {
      get {
        return DependencyService.Get<IDownloadService>();
      }
    }

	/// <summary>
	/// Gets the test service.
	/// </summary>
	/// <value>
	/// The test service.
	/// </value>
	public static ITestService TestService
	{
	  get
	  {
		  return DependencyService.Get<ITestService>();
	  }
	}
	
	public static IStatusBarService StatusBarService
	{
	  get
	  {
		  return DependencyService.Get<IStatusBarService>();
	  }
	}
	  
	  /// <summary>
    /// Gets the external browser.
    /// </summary>
    /// <value>
    /// The external browser.
    /// </value>
    public static IExternBrowser ExternalBrowser
    {
      get
      {
        return DependencyService.Get<IExternBrowser>();
      }
    }

    /// <summary>
    /// Gets the rate application service.
    /// </summary>
    /// <value>
    /// The rate application service.
    /// </value>
    public static IRateAppService RateAppService
    {
      get
      {
        return DependencyService.Get<IRateAppService>();
      }
    }

    /// <summary>
    /// Gets the Catalog API service.
    /// </summary>
    /// <value>
    /// The Catalog API service.
    /// </value>
    public static ICatalogApiService CatalogApiService
    {
      get
      {
        return DependencyService.Get<ICatalogApiService>();
      }
    }

    /// <summary>
    /// Gets the market to article number service.
    /// </summary>
    /// <value>
    /// The Market and article number service.
    /// </value>
    public static IMarketToArticleNumberService MarketToArticleNumberService
    {
      get
      {
        return DependencyService.Get<IMarketToArticleNumberService>();
      }
    }

    /// <summary>
    /// Gets the keyboard service
    /// </summary>
    public static IKeyboardService KeyboardService
    {
      get
      {
        return DependencyService.Get<IKeyboardService>();
      }
    }
    /// <summary>
    /// Gets the dialog services
    /// </summary>
    public static IDialogService DialogService
    {
      get
      {
        return DependencyService.Get<IDialogService>();
      }
    }
    /// <summary>
    /// Gets the permission services
    /// </summary>
    public static IPermissionService PermissionService
    {
      get
      {
        return DependencyService.Get<IPermissionService>();
      }
    }

    private static void DemoModeChanged()
    {
      // This runs on every switch in either direction, so the real plugin is initialized again
      // after leaving demo mode.
      BluetoothLePlugin.Initialize();
      // The operation queue is registered again so its operations go to the plugin that is now
      // active.
      DeviceOperationQueue.Instance.RegisterWithBlePlugin(BluetoothLePlugin);
    }
  }
}
