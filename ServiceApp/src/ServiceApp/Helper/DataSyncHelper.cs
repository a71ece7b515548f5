/*
 * Keeps the locally unzipped app data in step with the server. SyncData asks IsSyncNecessary,
 * which compares the timestamp saved after the last successful sync with the ContentCreatedDate in
 * the server's app data metadata. If the server data is newer, downloadAppDataZip fetches the
 * metadata again, streams the zip through DownloadFromUrlToFile and keeps the metadata in a field.
 * SyncData then replaces the unzipped folder and saves the timestamp only after unzipping
 * succeeds, so a failed sync is tried again on the next call.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Backend;
using ServiceApp.Model;

// ReSharper disable once CheckNamespace
namespace ServiceApp.Helper
{
    public class DataSyncHelper
    {
        /// <summary>
        /// These static fields take App.RestAPI, App.FileHelper and the file service when the class
        /// is first used, so those must already be set at that point.
        /// </summary>
        private static readonly ServiceAppRestAPI restAPI = App.RestAPI;
        private static readonly FileHelper fileHelper = App.FileHelper;
        private static readonly IFileService fileService = ServiceProvider.FileService;

        /// <summary>
        /// Set by downloadAppDataZip only after the zip file was written, and read by SyncData to
        /// store its ContentCreatedDate.
        /// </summary>
        private ContentDataDto downloadedServerData;

        public async Task<bool> SyncData()
        {
            AcError error = null;

            // When no sync is needed, error stays null and the method returns true.
            bool isSyncNecessary = await IsSyncNecessary();

            if (isSyncNecessary)
            {
                this.Log("Sync is necessary.");

                string downloadedZipPath = await downloadAppDataZip();

                if (downloadedZipPath != null)
                {
                    // The old folder is removed before unzipping, so if UnzipAppData fails no
                    // unzipped data remains on disk.
                    fileHelper.DeleteOldUnzippedData();
                    error = fileHelper.UnzipAppData(downloadedZipPath);

                    if (error == null && downloadedServerData != null)
                        App.UserPrefs.SaveLastAppDataSyncSuccessTimestamp(downloadedServerData.ContentCreatedDate);
                }
                else
                {
                    error = new AcError(AcError.Code.APP_DATA_SYNC_ERROR, "Download zip file failed!");
                }
            }

            return error == null;
        }

        public async Task<bool> IsSyncNecessary()
        {
            // Defaults to true: invalid auth data, a failed link update or missing server metadata
            // all lead to a sync attempt.
            bool syncNecessary = true;

            if (restAPI.IsAuthDataValid)
            {
                bool success = await restAPI.UpdateDynamicLinksIfNecessary();

                if (success)
                {
                    // Falls back to DateTime.MinValue when nothing was saved yet, which is earlier
                    // than any later server date, so a first run syncs.
                    DateTime lastDataTimestamp = App.UserPrefs.LoadLastAppDataSyncSuccessTimestamp(DateTime.MinValue);

                    var serverData = await restAPI.executeJsonGet<ContentDataDto>(restAPI.Links.AppDataUrl);
                    if (serverData != null)
                        syncNecessary = lastDataTimestamp < serverData.ContentCreatedDate;
                }
                else
                {
                    this.Log("Failed to update dynamic links");
                }
            }

            return syncNecessary;
        }

        private async Task<string> downloadAppDataZip()
        {
            string localFilePath = null;
            // Cleared first so a failed download cannot leave metadata from an earlier call for
            // SyncData to save.
            downloadedServerData = null;

            try
            {
                if (restAPI.IsAuthDataValid)
                {
                    bool success = await restAPI.UpdateDynamicLinksIfNecessary();

                    if (success)
                    {
                        ContentDataDto serverData = await restAPI.executeJsonGet<ContentDataDto>(restAPI.Links.AppDataUrl);

                        if (serverData != null)
                        {
                            this.Log("Downloading Zip from Server.");
                            localFilePath = await DownloadFromUrlToFile(serverData.ContentUrl, "appdata.zip");

                            if (localFilePath != null)
                            {
                                // The server data is kept so the timestamp can be saved once the
                                // unzip has succeeded.
                                downloadedServerData = serverData;
                            }
                        }
                        else
                        {
                            this.Log("ContentDAO was null!");
                        }

                    }
                    else
                    {
                        this.Log("Failed to update dynamic links");
                    }
                }
                else
                {
                    this.Log("AuthData was invalid!");
                }
            }
            catch (Exception ex)
            {
                this.Log(ex.Message);
                localFilePath = null;
            }

            return localFilePath;
        }

        public async Task<string> DownloadFromUrlToFile(string url, string localFileName, Action<float> onProgress = null)
        {
            string localFilePath = null;

            try
            {
                using (HttpResponseMessage response = await restAPI.executeGet(url))
                {
                    // ContentLength may be absent; the download still runs then, but no progress
                    // is reported.
                    long? contentLength = response.Content.Headers.ContentLength;

                    if (contentLength != null)
                        this.Log($"File size to download {contentLength.Value}");

                    // A non-success status code returns null without creating a file.
                    if (response.IsSuccessStatusCode)
                    {
                        using (var stream = await response.Content.ReadAsStreamAsync())
                        {

                            int totalRead = 0;
                            var buffer = new byte[4096];
                            bool isMoreToRead = true;

                            // The path is set before the file is created, so the catch block can
                            // delete a partly written file.
                            localFilePath = fileService.LocalPathForFile(localFileName);
                            this.Log("Downloading file at path: \n " + localFilePath);


                            using (var fileStream = fileService.FileCreate(localFilePath))
                            {
                                do
                                {
                                    // Reads up to 4096 bytes per pass. A read of 0 marks the end
                                    // of the stream and stops the loop after this pass.
                                    int read = await stream.ReadAsync(buffer, 0, buffer.Length);
                                    if (read == 0)
                                    {
                                        isMoreToRead = false;
                                    }
                                    else
                                    {
                                        var data = new byte[read];

                                        buffer.ToList().CopyTo(0, data, 0, read);

                                        fileStream.Write(data, 0, data.Length);
                                        fileStream.Flush();

                                        totalRead += read;
                                    }


                                    // Progress is the fraction of bytes received. For 10000 bytes,
                                    // the first 4096-byte chunk reports 0.4096, and the final
                                    // zero-length read reports the last value once more.
                                    if (contentLength != null && contentLength.Value > 0)
                                    {
                                            var progress = (float) totalRead / (float) contentLength.Value;
                                            MethodUtils.CallActionOnMainThread(onProgress, progress);
                                    }


                                } while (isMoreToRead);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log(ex.Message);

                // cleanup in case of a problem
                if (localFilePath != null)
                {
                    try
                    {
                        fileService.FileDelete(localFilePath);
                    }
                    catch
                    {
                        // ignored
                    }
                }

                localFilePath = null;
            }

            return localFilePath;
        }


    }
}
