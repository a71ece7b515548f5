/*
 * Shows a catalog PDF document for the connected device, choosing entries whose content type
 * matches the string passed to the constructor. The constructor starts Initialize in the
 * background. Initialize finds the document URL for the current language, falling back to "EN". If
 * a PDF is already cached in the device, type and language folder, it is updated when needed and
 * then shown; otherwise the PDF is downloaded. Download progress comes back through Report and is
 * throttled before the HUD is redrawn. One cancellation source is shared by every download path.
 * The page's disappearance and the HUD's cancel buttons cancel it.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Backend;
using ServiceApp.CustomUI;
using ServiceApp.Helper;
using ServiceApp.Helper.Services.CatalogApi.Models;
using ServiceApp.Helper.Services.CatalogApi.Models.inner;
using ServiceApp.Model;
using ServiceApp.Pages.DevicePage;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceInstructionOrUsageManualPage : ServiceAppBasePage, IProgress<DownloadBytesProgress>
    {
        /// <summary>
        /// Progress is a fraction from 0 to 1, so 0.01 means the HUD is redrawn at most once per
        /// percentage point.
        /// </summary>
        private const float PROGRESS_THRESHOLD = 0.01f;

        private static readonly ServiceAppRestAPI RestApi = App.RestAPI;
        private static readonly FileHelper FileHelper = App.FileHelper;

        private readonly IFileService _fileService = ServiceProvider.FileService;
        private CatalogApiHelper _catalogApiHelper;
        private PDFHelper _pdfHelper;
        /// <summary>
        /// Created once and never replaced, so after a cancel every later check on this page sees
        /// cancellation as requested.
        /// </summary>
        private readonly CancellationTokenSource _cancellationSource;
        private readonly string _documentType;

        /// <summary>
        /// Holds the fraction at the last HUD redraw, not the last reported value.
        /// </summary>
        private float _oldProgress;

        public DeviceInstructionOrUsageManualPage(string documentType)
        {
            InitializeComponent();
            _documentType = documentType;
            _cancellationSource = new CancellationTokenSource();
            if (_catalogApiHelper == null)
            {
                _catalogApiHelper = new CatalogApiHelper(App.LanguageHelper, ServiceProvider.MarketToArticleNumberService, ServiceProvider.CatalogApiService);
            }

            _pdfHelper = new PDFHelper(ServiceProvider.FileService);
            // Initialize is not awaited and runs on a thread-pool thread, so the constructor
            // returns at once and all UI work inside goes through BeginInvokeOnMainThread.
            Task.Run(Initialize);
        }

        protected override void OnDisappearing()
        {
            // Leaving the page stops any running download, which then reports failure or
            // cancellation to the paths below.
            _cancellationSource?.Cancel();
            base.OnDisappearing();
        }

        private async Task Initialize()
        {
            showProgressHud();
            await Task.Delay(500);
            var documentUrl = await GetDeviceManualUrlAsync();
            // A cached PDF leads to the update check; with no cached PDF or no connection, a fresh
            // download is tried.
            if (CurrentDocumentStandardFilePath != null && _fileService.FileExists(CurrentDocumentStandardFilePath))
            {
                await ShowPdfOrDownloadNewVersion(documentUrl);
            }
            else
            {
                await DownloadAndShowPdf(documentUrl);
            }
        }

        private async Task ShowPdfOrDownloadNewVersion(string documentUrl)
        {
            // The URL is null when the device or internet is unavailable, product info is missing,
            // or no document matches, so the cached copy is shown as it is.
            if (!string.IsNullOrEmpty(documentUrl))
            {
                // The cancel HUD appears only when an update will really be downloaded.
                if (_pdfHelper.IsPdfUpdateNecessary(documentUrl, CurrentDocumentStandardFilePath))
                {
                    showProgressHudOnUIThread("starting_download", 0f, "button_cancel", () =>
                    {
                        _cancellationSource.Cancel();
                    });
                }

                var downloadSuccessful = await _pdfHelper.UpdatePdfIfNecessary(documentUrl, CurrentDocumentStandardFilePath, _cancellationSource.Token, this);
                // After a cancel the cached, older PDF is still shown, not an error.
                if (downloadSuccessful || _cancellationSource.IsCancellationRequested)
                {
                    LoadPdfFromUri(CurrentDocumentStandardFilePath);
                }
                else
                {
                    ShowDownloadError();
                }
            }
            else
            {
                //Wir können keine neuere PDF laden, falls vorhanden zeigen wir die ältere an
                LoadPdfFromUri(CurrentDocumentStandardFilePath);
            }
        }

        private async Task DownloadAndShowPdf(string documentUrl)
        {
            showProgressHudOnUIThread("starting_download", 0f, "button_cancel", () =>
            {
                _cancellationSource.Cancel();
            });
            // With no URL the HUD stays up for one second before the error is shown.
            if (string.IsNullOrEmpty(documentUrl))
            {
                await Task.Delay(1000);
                ShowDownloadError();
            }
            else
            {
                // With no cached PDF, the file name comes from the URL's last segment. For
                // example, a URL ending in "/x.pdf" is saved as x.pdf in the document folder.
                var localPath = CurrentDocumentStandardFilePath ?? Path.Combine(CurrentDocumentFolderPath, Path.GetFileName(documentUrl));
                var downloadSuccessful = await _pdfHelper.DownloadPDF(documentUrl, localPath, _cancellationSource.Token, this);

                if (downloadSuccessful)
                {
                    // The property is read again so that it now finds the newly downloaded .pdf in
                    // the folder.
                    LoadPdfFromUri(CurrentDocumentStandardFilePath);
                }
                else if (_cancellationSource.IsCancellationRequested)
                {
                    DownloadCanceled();
                }
                else
                {
                    ShowDownloadError();
                }
            }
        }
        private async Task<string> GetDeviceManualUrlAsync()
        {
            // Both a device connection and internet access are required before the catalog is
            // queried.
            if (!IsConnected || !IsInternetAvailable)
            {
                return null;
            }

            var productInfoOrFallback = await _catalogApiHelper.GetProductInfoOrFallback();
            if (productInfoOrFallback == null)
            {
                return null;
            }

            var documentsList = productInfoOrFallback.Documents.List;
            return documentsList.Length == 0 ? null : GetUrlForSelectedLanguageOrFallback(productInfoOrFallback);
        }

        private string GetUrlForSelectedLanguageOrFallback(CatalogProductInfo productInfo)
        {
            if (productInfo == null)
            {
                return null;
            }

            // The current language's catalog identifier is tried first. If no document of this
            // type lists that language, "EN" is tried, and null results when neither matches.
            return GetUrlForLanguageCode(productInfo.Documents.List, App.LanguageHelper.CurrentLanguage.CatalogApiLanguageIdentifier) ??
                   GetUrlForLanguageCode(productInfo.Documents.List, "EN");
        }

        private string GetUrlForLanguageCode(DocumentsList[] documentsLists, string languageCode)
        {
            if (documentsLists == null || string.IsNullOrEmpty(languageCode))
            {
                return null;
            }

            // Returns the absolute URL of the first document whose content type equals this page's
            // type and whose languages include the code.
            return documentsLists.Where(document => _documentType.Equals(document.ContentType)
                                                    && document.Languages.Contains(languageCode))
                                 .Select(document => document.Url.AbsoluteUri).FirstOrDefault();
        }

        private string CurrentDocumentStandardFilePath
        {
            get
            {
                var documentFolderPath = CurrentDocumentFolderPath;
                if (string.IsNullOrEmpty(documentFolderPath))
                {
                    return null;
                }

                // File names are matched with a case-sensitive ".pdf" suffix, so a folder holding
                // other files but no such PDF yields null.
                var usageFiles = _fileService.GetFiles(documentFolderPath)?.ToList();
                // If there is no file, return null, otherwise return the .pdf file
                return usageFiles?.Count > 0 ? usageFiles.FirstOrDefault((file => file.EndsWith(".pdf"))) : null;
            }
        }

        private string CurrentDocumentFolderPath
        {
            get
            {
                // With no device connection there is no device type, so no path is built and
                // callers treat it as no cache.
                if (!IsConnected)
                {
                    return null;
                }

                // The folder is Manuals/device type/document type/language identifier, so each
                // combination keeps its own cache. Reading this property creates the folder if it
                // is missing.
                var usagePath = _fileService.LocalPathForFile(Path.Combine("Manuals",
                                                                           AcDevice.Current.AcDeviceType.ToString(),
                                                                           _documentType,
                                                                           App.LanguageHelper.CurrentLanguage.CatalogApiLocaIdentifier));
                if (!_fileService.DirectoryExists(usagePath))
                {
                    _fileService.DirectoryCreate(usagePath);
                }

                return usagePath;
            }
        }

        private void LoadPdfFromUri(string uri)
        {
            // Callers run on background threads, but setting the view source and hiding the HUD
            // must happen on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                PDFView.Uri = uri;
                hideProgressHud();
            });
        }

        private static bool IsConnected => AcDevice.Current.IsConnected;

        private static bool IsInternetAvailable => Connectivity.NetworkAccess == NetworkAccess.Internet;

        private void DownloadCanceled()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                hideProgressHud();
                NavigationHelper.Instance.PushToRoot(Navigation, new DeviceMainPage(false));
            });
        }

        private void ShowDownloadError()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                hideProgressHud();
                // The network is checked again here, so being offline shows the no-internet view
                // in place of the popup.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    PDFView.IsVisible = false;
                    NoInternetView.IsVisible = true;
                }
                else
                {
                    //Ansonsten ist irgendwo bei der PDf laden was schief gelaufen
                    displayPopup(Loca["error_title"].Value, Loca["download_failed"].Value, Loca["button_ok"].Value, () =>
                    {
                        NavigationHelper.Instance.PushToRoot(Navigation, new DeviceMainPage(true));
                    });

                }
            });
        }

        public void Report(DownloadBytesProgress value)
        {
            // Called by PDFHelper during downloads with a completion fraction.
            OnDownloadProgress(value.PercentComplete);
        }

        private void OnDownloadProgress(float progress)
        {

            // Example: with the last redraw at 0.42, a report of 0.425 gives 0.005 and is skipped,
            // while 0.44 gives 0.02 and triggers a redraw.
            var diff = progress - _oldProgress;
            this.Log($"---> progress");
            if (diff >= PROGRESS_THRESHOLD)
            {
                Device.BeginInvokeOnMainThread(() =>
                 {
                     // With F0 formatting, 0.437 becomes 43.7 and is displayed as "44".
                     var progressInPercent = progress * 100;
                     // This Cancel cancels this page's token and also aborts all downloads through
                     // the download service.
                     showProgressHudOnUIThread(string.Format(Loca["download_progress"].Value, $"{progressInPercent:F0}"), progress, "button_cancel", () =>
                     {
                         _cancellationSource.Cancel();
                         ServiceProvider.DownloadService.AbortAllDownloads();
                     });
                 });

                // The value is only updated after a redraw, so small steps add up until together
                // they pass the threshold.
                _oldProgress = progress;
            }
        }
    }
}
