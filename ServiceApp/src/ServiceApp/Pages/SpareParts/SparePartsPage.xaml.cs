/*
 * Loads a product's spare-part data in the background and builds a list of entries from each spare
 * part and its "SPT" articles. With more than one entry it shows a tappable list; with exactly one
 * it downloads that part's PDF, or reuses a cached copy, and displays it. Downloads report
 * progress through IProgress, which throttles the HUD updates. A single cancellation source is
 * shared by the HUD cancel buttons and OnDisappearing. A failed load or download returns to the
 * device main page.
 */
using BTLibAbstractions;
using ServiceApp.Helper;
using ServiceApp.Pages.DevicePage;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ServiceApp.Pages.SpareParts
{
    public partial class SparePartsPage : ServiceAppBasePage, IProgress<CommonHelper.DownloadBytesProgress>
    {
        /// <summary>
        /// Fraction at the last HUD refresh; OnDownloadProgress measures each new report against
        /// it.
        /// </summary>
        private float _oldProgress;
        /// <summary>
        /// Progress is a fraction from 0 to 1 (it is multiplied by 100 for display), so 0.01 allows
        /// at most one HUD redraw per percentage point.
        /// </summary>
        private const float PROGRESS_THRESHOLD = 0.01f;
        protected readonly CatalogApiHelper _catalogApiHelper;
        private PDFHelper _pdfHelper;
        /// <summary>
        /// One source for the page's lifetime, shared by both download attempts, both cancel
        /// buttons and OnDisappearing.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource _cancellationSource;
        ObservableCollection<SparePartInfo> SparePartInfos;

        public SparePartsPage()
        {
            InitializeComponent();
            _catalogApiHelper = new CatalogApiHelper(App.LanguageHelper, CommonHelper.ServiceProvider.MarketToArticleNumberService, CommonHelper.ServiceProvider.CatalogApiService);
            _pdfHelper = new PDFHelper(CommonHelper.ServiceProvider.FileService);
            _cancellationSource = new System.Threading.CancellationTokenSource();
            SparePartInfos = new ObservableCollection<SparePartInfo>();
            SparePartsList.On<iOS>().SetSeparatorStyle(SeparatorStyle.FullWidth);
            SparePartsList.BindingContext = SparePartInfos;
            // Runs off the UI thread, so RefreshSpareParts marshals its view changes to the main
            // thread itself.
            Task.Run(RefreshSpareParts);
        }

        protected override void OnDisappearing()
        {
            _cancellationSource?.Cancel();
            base.OnDisappearing();
        }

        public override Helper.Loca.LocalizableString PageTitle => Loca["_key_spare_parts_page"];

        /// <summary>
        /// The single-PDF path reads this only when the collection holds exactly one entry.
        /// </summary>
        protected SparePartInfo SparePartInfo => SparePartInfos.FirstOrDefault();

        protected void DisplayPdf(string localPath)
        {
            Device.BeginInvokeOnMainThread(() => 
            {
                PDFView.Uri = localPath;
                hideProgressHud();
            });
        }

        #region RefreshSpareParts 
        private async Task RefreshSpareParts()
        {
            showProgressHud(null);

            var productInfo = await _catalogApiHelper.GetProductInfoOrFallback(true);
            // Without product info the page shows an error popup that navigates back to the device
            // main page.
            if (productInfo == null)
            {
                ShowDownloadError();
                return;
            }

            // Entries are added on the main thread because the collection is bound to the list
            // view. For example, one part with two "SPT" articles and one article of another type
            // yields three entries, so the list is shown.
            await Device.InvokeOnMainThreadAsync(() =>
            {
                foreach (var spareParts in productInfo.SpareParts.List)
                {
                    SparePartInfos.Add(new SparePartInfo(spareParts.Key, spareParts.Name));
                    if (spareParts.SparePartArticles?.SparePartArticlesList != null
                        && spareParts.SparePartArticles.SparePartArticlesList.Length > 0)
                    {
                        foreach (var article in spareParts.SparePartArticles.SparePartArticlesList)
                        {
                            if( "SPT".Equals(article.Type) )
                                SparePartInfos.Add(new SparePartInfo(article.Key, article.Name));
                        }
                    }
                }
            });

            Device.BeginInvokeOnMainThread(() =>
            {
                // Exactly one entry hides the list and shows the PDF viewer; zero entries hides
                // both.
                SparePartsList.IsVisible = SparePartInfos.Count > 1;
                PDFView.IsVisible = SparePartInfos.Count == 1;
            });

            if (SparePartInfos.Count == 1)
            {
                await DownloadIfNecessaryAndDisplayPdf();
            }

            // Clears the HUD in the list case; in the PDF case the display and error paths also
            // hide it.
            hideProgressHud();
        }

        private async Task DownloadIfNecessaryAndDisplayPdf()
        {
            var pdfUrl = _catalogApiHelper.GetSparePartsDownloadUrl(App.LanguageHelper.CurrentLanguage.CatalogApiLocaIdentifier, SparePartInfo.Id);
            var headers = _catalogApiHelper.HeadersForFileDownloads;
            // The local path is SpareParts/id/language/id_ddMMyy.pdf. Because the date is part of
            // the name, a cached file is reused only on the day it was downloaded.
            string downloadFilePath = Path.Combine(GetDownloadFolder(SparePartInfo.Id), $"{SparePartInfo.Id}_{DateTime.Now:ddMMyy}.pdf");
            if (CommonHelper.ServiceProvider.FileService.FileExists(downloadFilePath))
            {
                this.DisplayPdf(downloadFilePath);
                return;
            }

            showProgressHudOnUIThread("starting_download", 0, "button_cancel", () => _cancellationSource.Cancel());

            var isSuccess = await _pdfHelper.DownloadPDF(pdfUrl, downloadFilePath, _cancellationSource.Token, this, headers);

            if (!isSuccess)
            {
                // The fallback uses the en-GB catalogue but writes to the same path, which still
                // lies under the current language's folder.
                pdfUrl = _catalogApiHelper.GetSparePartsDownloadUrl("en-GB", SparePartInfo.Id);
                isSuccess = await _pdfHelper.DownloadPDF(pdfUrl, downloadFilePath, _cancellationSource.Token, this, headers);
            }

            if (isSuccess)
            {
                this.DisplayPdf(downloadFilePath);
                return;
            }
            // Cancellation is checked only after both attempts have failed, so a cancel returns to
            // the root page without an error popup.
            if (_cancellationSource.IsCancellationRequested)
            {
                DownloadCanceled();
                return;
            }

            ShowDownloadError();
        }

        private void DownloadCanceled()
        {
            Device.BeginInvokeOnMainThread(() => {
                hideProgressHud();
                CommonHelper.NavigationHelper.Instance.PushToRoot(Navigation, new DeviceMainPage(false));
            });
        }

        private void ShowDownloadError()
        {
            Device.BeginInvokeOnMainThread(() => {
                hideProgressHud();
                displayPopup(Loca["error_title"].Value, Loca["download_failed"].Value, Loca["button_ok"].Value, () =>
                    CommonHelper.NavigationHelper.Instance.PushToRoot(Navigation, new DeviceMainPage(false)));
            });
        }

        private string GetDownloadFolder(string sparePartId)
        {
            return CommonHelper.ServiceProvider.FileService.LocalPathForFile(Path.Combine("SpareParts", sparePartId, App.LanguageHelper.CurrentLanguage.CatalogApiLocaIdentifier));
        }

        void OnItemTapped(Object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            if (sender is Xamarin.Forms.ListView listView)
            {
                // Clearing the selection removes the highlight and lets the same row be tapped
                // again.
                listView.SelectedItem = null;
            }
            var sparePart = e.Item as SparePartInfo;
            CommonHelper.NavigationHelper.Instance.Push(Navigation, new SparePartPdfPage( sparePart ));
        }

        #endregion RefreshSpareParts

        public void Report(CommonHelper.DownloadBytesProgress value)
        {
            // PDFHelper calls this as the progress reporter passed to DownloadPDF.
            this.OnDownloadProgress(value.PercentComplete);
        }

        protected void OnDownloadProgress(float progress)
        {
            float delta = progress - _oldProgress;
            this.Log("---> progress");

            // Small and negative steps are skipped. With a last value of 0.50, a report of 0.505
            // gives a delta of 0.005 and is dropped. When a fallback download restarts near 0, its
            // reports stay hidden until they exceed 0.51.
            if (delta < PROGRESS_THRESHOLD)
            {
                return;
            }

            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
                float percent = progress * 100;
                // The cancel button here aborts through the download service and, like the button
                // set before the first report, cancels the page's token.
                this.showProgressHudOnUIThread(string.Format(Loca["download_progress"].Value, string.Format("{0:F0}", percent)), progress, "button_cancel", () => {
                    _cancellationSource.Cancel();
                    CommonHelper.ServiceProvider.DownloadService.AbortAllDownloads();
                });
            });

            // Updated only after a redraw, so small steps add up until together they cross the
            // threshold.
            _oldProgress = progress;
        }
    }
}
