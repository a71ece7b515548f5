/*
 * Starts file downloads through an ActionDownloadManager and routes its events back to the
 * callbacks of the DownloadTask that asked for each one. Tasks are kept in a map keyed by file
 * name. StartDownload adds a task, the started event looks it up and makes it the current task,
 * and the progress, completed and canceled events act only on that current task. The completed
 * event removes the task's map entry, and AbortAllDownloads clears the whole map.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Appracatappra.ActionComponents.ActionDownloadManager;
using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidDownloadService : IDroidService.IDownloadService {

	private Dictionary<string, DownloadTask> downloadTasks;
	private ActionDownloadManager downloadManager;

	private DownloadTask currentDownloadTask;

	public DroidDownloadService()
    {
		downloadTasks = new Dictionary<string, DownloadTask>();

		downloadManager = new ActionDownloadManager();
        
		downloadManager.DownloadFileStarted += downloadFileStarted;
		downloadManager.DownloadCanceled += downloadFileCanceled;
		downloadManager.DownloadFileCompleted += downloadFileCompleted;
		downloadManager.FileDownloadProgressPercent += fileDownloadProgress;
    }

	~DroidDownloadService()
	{
		downloadManager.DownloadFileStarted -= downloadFileStarted;
		downloadManager.DownloadCanceled -= downloadFileCanceled;
		downloadManager.DownloadFileCompleted -= downloadFileCompleted;
		downloadManager.FileDownloadProgressPercent -= fileDownloadProgress;
	}

    public void StartDownload(DownloadTask dt)
    {
		// A file name already in the map is refused: nothing is queued and the task's
		// OnDownloadError callback runs instead.
		if (downloadTaskRunning(dt) == false)
		{
			enqueDownloadTask(dt);
			downloadManager.QueueFile(dt.Url, dt.ParentDirectory, dt.FileName);
			downloadManager.StartDownloading();
		} 
		else
		{
			if(dt.OnDownloadError!=null) dt.OnDownloadError();
		}
    }

    public void AbortAllDownloads()
    {
        // After suspending, the current file is deleted and the cancel handler is called directly,
        // but only when the current task has an OnDownloadCanceled callback.
        downloadManager.SuspendDownload();
		// Entries are removed only when a download completes, so clearing the map here is what lets
		// the same file name be queued again after an abort.
		downloadTasks.Clear();

		if (currentDownloadTask != null && currentDownloadTask.OnDownloadCanceled != null)
		{
			deleteFile(currentDownloadTask);
			downloadFileCanceled(null);
		}
    }

	void downloadFileStarted(string fileName)
    {
        // A started event for a file name not in the map is ignored and leaves the current task
        // unchanged.
        var dt = findTask(fileName);
		if (dt != null)
		{
			currentDownloadTask = dt;

			if (dt.OnDownloadStarted != null)
				dt.OnDownloadStarted();
		}
    }

	void downloadFileCanceled(string fileName)
    {
		if (currentDownloadTask != null  && currentDownloadTask.OnDownloadCanceled != null)
		{
			// The callback and the reset of the current task run on a thread-pool thread, so they
			// may finish after the caller returns.
			Task.Run(() =>
			{
				currentDownloadTask.OnDownloadCanceled();

				currentDownloadTask = null;
			});
        }
    }

	void downloadFileCompleted(string fileName)
    {
		if (currentDownloadTask != null)
		{
			// Removing by the current task's file name rather than the event's argument frees that
			// name for a later StartDownload.
			downloadTasks.Remove(currentDownloadTask.FileName);

            if(currentDownloadTask.OnDownloadCompleted!=null) currentDownloadTask.OnDownloadCompleted();

			currentDownloadTask = null;
        }
    }

	void fileDownloadProgress(float progress)
    {
		if (currentDownloadTask != null) {

          if(currentDownloadTask.OnDownloadProgressPercent!=null) currentDownloadTask.OnDownloadProgressPercent(progress);
        }
    }

	private void deleteFile(DownloadTask downloadTask)
	{
		if (downloadTask != null)
		{
			string path = System.IO.Path.Combine(downloadTask.ParentDirectory, downloadTask.FileName);

			if (System.IO.File.Exists(path))
			{
				System.IO.File.Delete(path);
			}

		}
	}

	private bool downloadTaskRunning(DownloadTask dt)
	{
		// Stays true until the download completes or AbortAllDownloads clears the map.
		return downloadTasks.ContainsKey(dt.FileName);
	}

    private void enqueDownloadTask(DownloadTask dt)
    {
		//enqueue/find ensures that we can always find our related download task object
		downloadTasks.Add(dt.FileName, dt);
    }

    private DownloadTask findTask(string fileName)
    {
		DownloadTask dt = null;
		downloadTasks.TryGetValue(fileName, out dt);
		return dt;
    }

	
}
