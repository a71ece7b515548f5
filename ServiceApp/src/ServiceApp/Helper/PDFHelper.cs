/*
 * Downloads a PDF from a URL into a local path through DownloadHelper. DownloadPDF creates the
 * target folder first and downloads to the given path. UpdatePdfIfNecessary instead takes the
 * target name from the URL and downloads only when that name differs from the current local file
 * and the device has internet. Both go through StartDownload, which returns false without internet
 * and otherwise reports what DownloadHelper returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Helper.Interfaces;
using Xamarin.Essentials;
using CommonHelper;
using Helper.Implementations;

namespace ServiceApp.Helper
{
    /// <summary>
    /// Downloads PDFs into a folder meant to hold a single file. Every successful download removes
    /// the other files from the target folder.
    /// </summary>
    public class PDFHelper
    {
        private readonly IFileService _fileService;

        public PDFHelper(IFileService fileService)
        {
            _fileService = fileService;
        }

        public async Task<bool> DownloadPDF(string pdfUrl, string localFilePath, CancellationToken cancellationToken,
            IProgress<DownloadBytesProgress> progressReporter = null, Dictionary<string, string> headers = null)
        {
            // A null or empty URL or path returns false before any folder is created.
            if (string.IsNullOrEmpty(pdfUrl) || string.IsNullOrEmpty(localFilePath))
                return false;

            var destFolder = Path.GetDirectoryName(localFilePath);
            EnsureFolderExists(destFolder);

            return await StartDownload(pdfUrl, localFilePath, cancellationToken, progressReporter, headers);
        }

        /// <summary>
        /// Compares file names only, case-sensitively: a URL ending in "manual_b.pdf" against a
        /// local "manual_a.pdf" gives true, while the same name in any folder gives false.
        /// </summary>
        public bool IsPdfUpdateNecessary(string pdfUrl, string localFilePath)
        {
            var fileName = Path.GetFileName(pdfUrl);
            if (Path.GetFileName(localFilePath).Equals(fileName))
                return false;
            return true;
        }

        /// <summary>
        /// Returns true without downloading when offline or when the names match; otherwise the new
        /// file lands beside the old one under the URL's name. This method does not create the
        /// folder.
        /// </summary>
        public async Task<bool> UpdatePdfIfNecessary(string pdfUrl, string localFilePath, CancellationToken cancellationToken,
            IProgress<DownloadBytesProgress> progressReporter = null, Dictionary<string, string> headers = null)
        {
            var fileName = Path.GetFileName(pdfUrl);
            var fileShareLocation = Path.Combine(Path.GetDirectoryName(localFilePath), fileName);
            
            return !IsInternetAvailable || !IsPdfUpdateNecessary(pdfUrl, localFilePath) ||
                    await StartDownload(pdfUrl, fileShareLocation, cancellationToken, progressReporter, headers);
        }

        private async Task<bool> StartDownload(string pdfUrl, string localFilePath, CancellationToken cancellationToken,
            IProgress<DownloadBytesProgress> progressReporter = null, Dictionary<string, string> headers = null)
        {
            if (!IsInternetAvailable)
                return false;

            var destFolder = Path.GetDirectoryName(localFilePath);
            // Old files are deleted only after the download succeeds, so if the download fails the
            // previous file is kept.
            var downloadTaskSuccess = await DownloadHelper.CreateDownloadTask(pdfUrl, localFilePath,
                                                                              progressReporter, cancellationToken, headers);
            if (downloadTaskSuccess)
                DeleteOtherFilesInFolder(destFolder, localFilePath);
            return downloadTaskSuccess;
        }

        /// <summary>
        /// Creates the folder only when IFileService reports it missing.
        /// </summary>
        private void EnsureFolderExists(string folder)
        {
            if (!_fileService.DirectoryExists(folder))
                _fileService.DirectoryCreate(folder);
        }

        private void DeleteOtherFilesInFolder(string folderPath, string keepFilePath)
        {
            var keepName = Path.GetFileName(keepFilePath);
            // A null result from GetFiles leaves the folder untouched; files are matched by name
            // only, so the downloaded file survives.
            var files = _fileService.GetFiles(folderPath)?.ToList();
            if (files == null)
                return;

            foreach (var file in files)
                if (!Path.GetFileName(file).Equals(keepName))
                    _fileService.FileDelete(file);
        }

        /// <summary>
        /// Only full internet access counts; every other NetworkAccess value gives false.
        /// </summary>
        private static bool IsInternetAvailable => Connectivity.NetworkAccess == NetworkAccess.Internet;
    }
}
