using System;
using System.Threading;
using System.Threading.Tasks;
using CommonHelper;
using ServiceApp.CustomUI;
using ServiceApp.Helper;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using System.IO;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using BTLibAbstractions;


namespace ServiceApp.Pages.SpareParts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SparePartPdfPage : ServiceAppBasePage, IProgress<DownloadBytesProgress>
	{
		float _oldProgress = 0f;
		const float PROGRESS_THRESHOLD = 0.01f;
		readonly CatalogApiHelper _catalogApiHelper;
		PDFHelper _pdfHelper;
		SparePartInfo _sparePartInfo;
		readonly CancellationTokenSource _cancellationSource;
		public SparePartPdfPage(SparePartInfo sparePartInfo)
		{
			InitializeComponent();
			_sparePartInfo = sparePartInfo;
			_catalogApiHelper = new CatalogApiHelper(App.LanguageHelper, ServiceProvider.MarketToArticleNumberService, ServiceProvider.CatalogApiService);
			_pdfHelper = new ServiceApp.Helper.PDFHelper(ServiceProvider.FileService);
			_cancellationSource = new CancellationTokenSource();
			Task.Run(DownloadIfNecessaryAndDisplayPdf);
		}


		SparePartInfo SparePartInfo => _sparePartInfo;

		void DisplayPdf(string localPath)
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				PDFView.Uri = localPath;
				hideProgressHud();
			});
		}

		async Task DownloadIfNecessaryAndDisplayPdf()
		{
			var downloadUrl = _catalogApiHelper.GetSparePartsDownloadUrl(App.LanguageHelper.CurrentLanguage.CatalogApiLocaIdentifier, SparePartInfo.Id);
			var headers = _catalogApiHelper.HeadersForFileDownloads;

			var downloadFilePath = Path.Combine(GetDownloadFolder(SparePartInfo.Id), $"{SparePartInfo.Id}_{DateTime.Now:ddMMyy}.pdf");
			var fileExists = ServiceProvider.FileService.FileExists(downloadFilePath);
			if (fileExists)
			{
				DisplayPdf(downloadFilePath);
				return;
			}

			showProgressHudOnUIThread("starting_download", 0f, "button_cancel",
				() =>
				{
					// ReSharper disable once AccessToDisposedClosure
					_cancellationSource.Cancel();
				});

			var success = await _pdfHelper.DownloadPDF(downloadUrl, downloadFilePath, _cancellationSource.Token, this, headers);
			if (!success)
			{
				downloadUrl = _catalogApiHelper.GetSparePartsDownloadUrl("en-GB", SparePartInfo.Id);
				success = await _pdfHelper.DownloadPDF(downloadUrl, downloadFilePath, _cancellationSource.Token, this, headers);
			}

			if (success)
			{
				DisplayPdf(downloadFilePath);
				return;
			}
			if(_cancellationSource.IsCancellationRequested)
				DownloadCanceled();
			else
				ShowDownloadError();
		}

		private string GetDownloadFolder(string sparePartId)
		{
			return ServiceProvider.FileService.LocalPathForFile(Path.Combine("SpareParts", sparePartId, App.LanguageHelper.CurrentLanguage.CatalogApiLocaIdentifier));
		}

		void DownloadCanceled()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				hideProgressHud();
				NavigationHelper.Instance.Pop(Navigation, this);
			});
		}

		void ShowDownloadError()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				hideProgressHud();
				displayPopup(Loca["error_title"].Value, Loca["download_failed"].Value, Loca["button_ok"].Value,
				() =>
				{
					NavigationHelper.Instance.Pop(Navigation, this);
				});
			});
		}

		//For IProgress<DownloadBytesProgress>, i.e. when downloading the PDF
		public void Report(DownloadBytesProgress value)
		{
			OnDownloadProgress(value.PercentComplete);
		}

		void OnDownloadProgress(float progress)
		{
			var progressStep = progress - _oldProgress;

			this.Log("---> progress", "OnDownloadProgress");

			if (progressStep < PROGRESS_THRESHOLD) return;

			Device.BeginInvokeOnMainThread(() =>
			{
				var percentageText = (progress * 100).ToString(format: "F0");

				showProgressHudOnUIThread(string.Format(Loca["download_progress"].Value, percentageText), progress, "button_cancel",
					() =>
					{
						_cancellationSource.Cancel();
						ServiceProvider.DownloadService.AbortAllDownloads();
					});
			});

			_oldProgress = progress;
		}
	}
}
