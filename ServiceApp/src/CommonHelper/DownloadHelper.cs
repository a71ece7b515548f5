/*
 * Streams an HTTP GET response body into a local file in 4096-byte chunks and reports the running
 * byte count after each chunk. Each call builds a new client that carries the caller's headers.
 * Any file already at the target path is removed before writing. The file is removed again on a
 * non-success status, when cancellation is requested, or when an exception is thrown. Progress
 * objects turn bytes received and the expected total into a completed fraction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CommonHelper
{
	public class DownloadHelper
	{
		public static readonly int BufferSize = 4096;
		/// <summary>
		/// success becomes true only when a read returns zero bytes; a non-success status, an
		/// exception, or leaving the loop through the token keeps it false.
		/// </summary>
		public static async Task<bool> CreateDownloadTask(string urlToDownload, string filePathToDownloadTo, IProgress<DownloadBytesProgress> progessReporter, CancellationToken cancelationToken, Dictionary<string, string> headers = null)
		{
			bool success = false;
			try
			{
				int receivedBytes = 0;
				int totalBytes = 0;
				var httpClient = GetHttpClient(headers);

				// ResponseHeadersRead lets the await finish once the headers arrive, so the body
				// is streamed below rather than buffered whole.
				var response = await httpClient.GetAsync(urlToDownload, HttpCompletionOption.ResponseHeadersRead);
				if (response.IsSuccessStatusCode)
				{
					// With no Content-Length header, Value is null, so the null-conditional gives
					// null and the fallback below applies.
					var totalBytestring = response.Content.Headers.SingleOrDefault(h => h.Key.Equals("Content-Length")).Value?.First();

					if (!string.IsNullOrEmpty(totalBytestring))
					{
						totalBytes = int.Parse(totalBytestring);
					}
					else
					{
						// Keeps the divisor in PercentComplete nonzero when the length is unknown.
						totalBytes = 1;
					}

					//delete to override
					deleteFileIfExists(filePathToDownloadTo);

					using (var fileStream = ServiceProvider.FileService.FileCreate(filePathToDownloadTo))
					using (var remoteStream = await response.Content.ReadAsStreamAsync())
					{
						var buffer = new byte[BufferSize];
						// The token is checked only between reads; ReadAsync itself is not given
						// the token.
						while (!cancelationToken.IsCancellationRequested)
						{
							var readed = await remoteStream.ReadAsync(buffer, 0, buffer.Length);
							if (readed == 0) // end of stream
							{
								success = true;
								await Task.Yield();
								break;
							}
							else
							{
								fileStream.Write(buffer, 0, readed);
								// The total is cumulative, so successive reports carry 4096, 8192
								// and so on for full chunks.
								receivedBytes += readed;

								if (progessReporter != null)
								{
									var progress = new DownloadBytesProgress(urlToDownload, receivedBytes, totalBytes);
									progessReporter.Report(progress);
								}
							}
						}
					}
				}
				else
				{
					deleteFileIfExists(filePathToDownloadTo);
				}
				//delete file if cancel is canled 
				if (cancelationToken.IsCancellationRequested)
				{
					deleteFileIfExists(filePathToDownloadTo);
				}

			}
			catch (Exception e)
			{
				// The exception is not rethrown, so callers see only a false result.
				deleteFileIfExists(filePathToDownloadTo);
			}
			return success;
		}

		private static void deleteFileIfExists(string filePathToDownloadTo)
		{
			if (ServiceProvider.FileService.FileExists(filePathToDownloadTo))
			{
				ServiceProvider.FileService.FileDelete(filePathToDownloadTo);
			}
		}

		private static HttpClient GetHttpClient(Dictionary<string, string> headers = null)
		{
			var client = new HttpClient();

			if (headers != null)
			{
				foreach (var header in headers)
				{
					client.DefaultRequestHeaders.Add(header.Key, header.Value);
				}
			}
			// Stops the client from sending an Expect: 100-continue header.
			client.DefaultRequestHeaders.ExpectContinue = false;
			return client;
		}
	}

	public class DownloadBytesProgress
	{
		public DownloadBytesProgress(string url, int bytesReceived, int totalBytes)
		{
			this.Url = url;
			this.BytesReceived = bytesReceived;
			this.TotalBytes = totalBytes;
		}

		public int TotalBytes { get; private set; }

		public int BytesReceived { get; private set; }

		public float PercentComplete
		{
			get
			{
				// Gives a 0-to-1 fraction rather than a percentage; for example, 2048 of 8192
				// gives 0.25.
				return (float)BytesReceived / TotalBytes;
			}
		}

		public string Url { get; private set; }

		public bool IsFinished { get { return this.BytesReceived == this.TotalBytes; } }
	}
}
