/*
 * Two ways to save HTTP response content: ReadToFileAsync writes it straight to a file, and
 * CopyToWithProgressAsync copies it to a stream. The copy reports a DownloadProgressReport after
 * each chunk only when both a progress sink and a Content-Length are present. The progress path is
 * a loop of buffer-sized reads, each followed by a write of the same bytes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	public static class HttpContentExtensions
	{
		public static async Task ReadToFileAsync(this HttpContent content, string filename, bool overwrite = true)
		{
			string pathname = Path.GetFullPath(filename);
			// With overwrite true, FileMode.Create truncates any existing file; a relative
			// filename is resolved against the current directory.
			if (!overwrite && File.Exists(filename))
			{
				throw new InvalidOperationException(string.Format("File {0} already exists.", pathname));
			}

			FileStream fileStream = null;
			try
			{
				fileStream = new FileStream(pathname, FileMode.Create, FileAccess.Write, FileShare.None);
				await content.CopyToAsync(fileStream).ConfigureAwait(false);
				fileStream.Close();
			}
			finally
			{
				if (fileStream != null)
				{
					fileStream.Dispose();
				}
			}
		}

		public static async Task CopyToWithProgressAsync(this HttpContent content, Stream destination, int bufferSize = 4096, IProgress<DownloadProgressReport> progress = null, CancellationToken cancellationToken = default(CancellationToken))
		{
			var contentLength = content.Headers.ContentLength;
			using (var download = await content.ReadAsStreamAsync().ConfigureAwait(false))
			{
				// Without a total length no ratio can be computed, so the plain stream copy is
				// used and nothing is reported.
				if (progress == null || !contentLength.HasValue)
				{
					await download.CopyToAsync(destination, bufferSize, cancellationToken).ConfigureAwait(false);
					return;
				}

				await download.CopyToWithProgressAsync(destination, bufferSize, contentLength.Value, progress, cancellationToken).ConfigureAwait(false);
			}
		}

		private static async Task CopyToWithProgressAsync(this Stream source, Stream destination, int bufferSize, long contentLength, IProgress<DownloadProgressReport> progress = null, CancellationToken cancellationToken = default(CancellationToken))
		{
			if (bufferSize < 0)
			{
				throw new ArgumentOutOfRangeException("bufferSize");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			if (!source.CanRead)
			{
				throw new InvalidOperationException("'source' is not readable.");
			}
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (!destination.CanWrite)
			{
				throw new InvalidOperationException("'destination' is not writable.");
			}

			var buffer = new byte[bufferSize];
			var report = new DownloadProgressReport()
			{
				TotalBytesToReceive = contentLength,
				TotalBytesReceived = 0
			};

			var watcher = System.Diagnostics.Stopwatch.StartNew();
			int bytesRead;
			while ((bytesRead = await source.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false)) != 0)
			{
				await destination.WriteAsync(buffer, 0, bytesRead, cancellationToken).ConfigureAwait(false);

				// BytesReceived holds only the latest chunk, while TotalBytesReceived is the
				// running sum.
				report.BytesReceived = bytesRead;
				report.TotalBytesReceived += bytesRead;
				// Average speed since the copy started, e.g. 2,000,000 bytes after 4,000 ms gives
				// 500,000 bytes per second.
				report.DownloadSpeedInBytesPerSeconds = (double)report.TotalBytesReceived / (watcher.ElapsedMilliseconds / 1000.0);

				// The struct is passed by value, so the callback gets a copy that later chunks do
				// not change.
				progress?.Report(report);
			}
		}
	}
}
