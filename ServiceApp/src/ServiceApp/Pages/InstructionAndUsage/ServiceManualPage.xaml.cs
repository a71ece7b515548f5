/*
 * Shows the connected device's manual as a PDF. It uses a cached local copy when one exists;
 * otherwise it asks the backend for the manual's URL, downloads it, then displays it. The
 * constructor shows a cancellable progress HUD and starts LoadDeviceManual on a background task,
 * and download progress comes back through Report. The HUD cancel buttons and the app-sleep
 * message all cancel one shared CancellationTokenSource. That token is how a cancelled download is
 * told apart from a failed one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Backend;
using ServiceApp.Helper;
using ServiceApp.Model;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.InstructionAndUsage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceManualPage : ServiceAppBasePage, IProgress<DownloadBytesProgress>
    {
        static readonly ServiceAppRestAPI RestApi = App.RestAPI;
        static readonly FileHelper FileHelper = App.FileHelper;
        static readonly LanguageHelper LanguageHelper = App.LanguageHelper;
        static readonly IFileService FileService = CommonHelper.ServiceProvider.FileService;

        /// <summary>
        /// Minimum rise of the 0..1 progress fraction before the HUD is redrawn; 0.01 is one
        /// percent.
        /// </summary>
        private const float PROGRESS_THRESHOLD = 0.01f;

        /// <summary>
        /// Last fraction shown in the HUD; it changes only after a redraw, so small steps add up
        /// until they pass the threshold.
        /// </summary>
        private float _oldProgress;
        /// <summary>
        /// Created once per page, so after any cancel every later download attempt on this page
        /// sees a cancelled token.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource;

        public ServiceManualPage()
        {
            InitializeComponent();

            _cancellationTokenSource = new CancellationTokenSource();

            // This first cancel button only cancels the token; the button shown during progress
            // also aborts downloads in the download service.
            showProgressHudOnUIThread("starting_download", 0.0f, "button_cancel",
                () => {
                    _cancellationTokenSource.Cancel();
                }
            );

            // Runs off the UI thread, which is why every UI change on the load path goes through
            // BeginInvokeOnMainThread.
            Task.Run(LoadDeviceManual);

            SubscribeToAppState();
        }

        /// <summary>
        /// Removes the MessagingCenter subscription made in the constructor once the page is
        /// collected.
        /// </summary>
        ~ServiceManualPage()
        {
            UnsubscribeFromAppState();
        }

        async Task LoadDeviceManual()
        {
            // Without a connected device no device type is known to choose a manual, so only the
            // HUD is hidden.
            if (AcDevice.Current.IsConnected)
            {
                // The file name holds device folder and locale, e.g. folder "X" with locale "en"
                // gives "X_manual_en.pdf", so each language is cached separately.
                if (FileHelper.DeviceManualAvailableLocaly(CurrentDeviceManualName))
                {
                    LoadPdfFromUri(CurrentDeviceManualFilePath);
                }
                else
                {
                    // get url for device manual from backend
                    string serviceManualUrl = await RestApi.GetServiceManualUrl(CurrentDeviceFolderName);
                    // A null URL from the backend is handled like a failed download.
                    if (serviceManualUrl != null)
                    {
                        serviceManualUrl += $"?lang={LanguageHelper.CurrentLocaleIdentifier}";

                        // download manual to local folder and show
                        if (await DownloadHelper.CreateDownloadTask(serviceManualUrl, CurrentDeviceManualFilePath, this, _cancellationTokenSource.Token))
                        {
                            LoadPdfFromUri(CurrentDeviceManualFilePath);
                        }
                        else
                        {
                            // check if user canceled manualy
                            if(_cancellationTokenSource.IsCancellationRequested)
                            {
                                DownloadCanceled();
                            }
                            else
                            {
                                ShowDownloadError();
                            }
                        }
                    }
                    else
                    {
                        ShowDownloadError();
                    }
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => hideProgressHud());
            }
        }

        void DownloadCanceled()
        {

            Device.BeginInvokeOnMainThread(() =>
            {
                hideProgressHud();
                NavigationHelper.Instance.PushToRoot(Navigation, new Pages.DevicePage.DeviceMainPage(true));
            });
        }

        void ShowDownloadError()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                hideProgressHud();

                // Offline, the page stays and swaps the PDF view for the no-internet view; online,
                // an error popup leads back to the device main page.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    PDFView.IsVisible = false;
                    NoInternetView.IsVisible = true;
                }
                else
                {
                    displayPopup(Loca["error_title"].Value, Loca["download_failed"].Value, Loca["button_ok"].Value, () =>
                    {
                        NavigationHelper.Instance.PushToRoot(Navigation, new Pages.DevicePage.DeviceMainPage(true));
                    });
                }
            });
        }

        #region IProgress<DownloadBytesProgress> Implementation
        public void Report(DownloadBytesProgress value)
        {
            OnDownloadProgress(value.PercentComplete);
        }
        #endregion

        void OnDownloadProgress(float progress)
        {
            // Example: shown 0.25, new 0.255 gives diff 0.005 and is skipped; new 0.26 redraws
            // "26" and stores 0.26.
            float diff = progress - _oldProgress;
            this.Log("---> progress", nameof(OnDownloadProgress));
            if (diff < PROGRESS_THRESHOLD)
            {
                return;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                // Only the label uses the percent value; the HUD bar still gets the 0..1 fraction.
                float progressInPercent = (progress * 100);
                showProgressHudOnUIThread(string.Format(Loca["download_progress"].Value, $"{progressInPercent:F0}"), progress, "button_cancel",
                () => {
                    _cancellationTokenSource.Cancel();
                    CommonHelper.ServiceProvider.DownloadService.AbortAllDownloads();
                });
            });

            _oldProgress = progress;
        }

        void LoadPdfFromUri(string uri)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                PDFView.Uri = uri;
                hideProgressHud();
            });
        }

        /// <summary>
        /// Recomputed on each access from the current device type and locale.
        /// </summary>
        static string CurrentDeviceManualFilePath => FileHelper.GetDeviceManualFilePath(CurrentDeviceManualName);

        static string CurrentDeviceManualName => $"{CurrentDeviceFolderName}_manual_{LanguageHelper.CurrentLocaleIdentifier}.pdf";

        static string CurrentDeviceFolderName => FileHelper.GetFolderForDeviceType(AcDevice.Current.AcDeviceType);

        #region App State Sleep
        private void SubscribeToAppState()
        {
            // Reacts to this message from any sender.
            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_APP_SLEEP", (obj) =>
            {
                OnSleep();
            });
        }

        private void UnsubscribeFromAppState()
        {
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_APP_SLEEP");
        }

        /// <summary>
        /// If this stops a running download, LoadDeviceManual ends in DownloadCanceled.
        /// </summary>
        private void OnSleep()
        {
            // cancel executing download
            _cancellationTokenSource?.Cancel();
        }
        #endregion
    }
}
