// Stand-in for Appracatappra's ActionComponents ActionDownloadManager: downloads the queued files one after
// the other over HTTP into their folders and reports start, progress (percent), completion and cancelling.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Appracatappra.ActionComponents.ActionDownloadManager
{
	public delegate void ActionDownloadManagerFileDelegate (string fileName);

	public delegate void ActionDownloadManagerProgressDelegate (float percent);

	public class ActionDownloadManager
	{
		static readonly HttpClient client = new HttpClient ();

		readonly object sync = new object ();
		readonly Queue<QueuedFile> queue = new Queue<QueuedFile> ();
		CancellationTokenSource running;

		public event ActionDownloadManagerFileDelegate DownloadFileStarted;
		public event ActionDownloadManagerFileDelegate DownloadFileCompleted;
		/// <summary>A download that was stopped or failed; its partial file is left as it is.</summary>
		public event ActionDownloadManagerFileDelegate DownloadCanceled;
		public event ActionDownloadManagerProgressDelegate FileDownloadProgressPercent;

		public void QueueFile (string url, string directory, string fileName)
		{
			lock (sync)
				queue.Enqueue (new QueuedFile (url, directory, fileName));
		}

		/// <summary>Starts working off the queue, unless it is already being worked off.</summary>
		public void StartDownloading ()
		{
			CancellationTokenSource cancel;
			lock (sync) {
				if (running != null)
					return;
				running = cancel = new CancellationTokenSource ();
			}
			Task.Run (() => DownloadQueue (cancel));
		}

		/// <summary>Stops the download running now; the files still queued are dropped.</summary>
		public void SuspendDownload ()
		{
			lock (sync) {
				queue.Clear ();
				running?.Cancel ();
				running = null;
			}
		}

		async Task DownloadQueue (CancellationTokenSource cancel)
		{
			while (true) {
				QueuedFile file;
				lock (sync) {
					if (cancel.IsCancellationRequested || queue.Count == 0) {
						if (running == cancel)
							running = null;
						return;
					}
					file = queue.Dequeue ();
				}

				DownloadFileStarted?.Invoke (file.FileName);
				try {
					await Download (file, cancel.Token);
				} catch (Exception) {
					// Stopped by SuspendDownload, or the transfer failed.
					if (!cancel.IsCancellationRequested)
						DownloadCanceled?.Invoke (file.FileName);
					continue;
				}
				DownloadFileCompleted?.Invoke (file.FileName);
			}
		}

		async Task Download (QueuedFile file, CancellationToken token)
		{
			using (var response = await client.GetAsync (file.Url, HttpCompletionOption.ResponseHeadersRead, token)) {
				response.EnsureSuccessStatusCode ();
				var total = response.Content.Headers.ContentLength;
				using (var source = await response.Content.ReadAsStreamAsync (token))
				using (var target = File.Create (Path.Combine (file.Directory, file.FileName))) {
					var buffer = new byte [81920];
					long received = 0;
					int read;
					while ((read = await source.ReadAsync (buffer, 0, buffer.Length, token)) > 0) {
						await target.WriteAsync (buffer, 0, read, token);
						received += read;
						if (total > 0)
							FileDownloadProgressPercent?.Invoke (received * 100f / total.Value);
					}
				}
			}
		}

		sealed class QueuedFile
		{
			public QueuedFile (string url, string directory, string fileName)
			{
				Url = url;
				Directory = directory;
				FileName = fileName;
			}

			public string Url { get; }
			public string Directory { get; }
			public string FileName { get; }
		}
	}
}
