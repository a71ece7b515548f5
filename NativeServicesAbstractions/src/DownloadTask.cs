/*
 * Describes one download by URL, target directory and file name, with callback fields for start,
 * progress, cancel, completion and error.
 */
using System;

public class DownloadTask
{
    public string Url { get; private set; }
    public string ParentDirectory { get; private set; }
    /// <summary>
    /// Unlike Url and ParentDirectory, this can be changed after construction.
    /// </summary>
    public string FileName { get; set; }

    public Action OnDownloadStarted;
    public Action<float> OnDownloadProgressPercent;
    public Action OnDownloadCanceled;
    public Action OnDownloadCompleted;
    public Action OnDownloadError;

    public DownloadTask(string url, string parentDirectory, string fileName)
    {
        Url = url;
        ParentDirectory = parentDirectory;
        FileName = fileName;
    }
}
