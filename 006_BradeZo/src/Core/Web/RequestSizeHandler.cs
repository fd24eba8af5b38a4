/*
 * Delegating handler that totals, per base URI, the approximate size sent and received: the body
 * length plus the text length of message and content headers. The totals are kept per handler
 * instance in two concurrent dictionaries.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	internal class RequestSizeHandler : DelegatingHandler
	{
		private readonly ConcurrentDictionary<Uri, long> _UploadSizes;
		private readonly ConcurrentDictionary<Uri, long> _DownloadSizes;

		public RequestSizeHandler()
		{
			_UploadSizes = new ConcurrentDictionary<Uri, long>();
			_DownloadSizes = new ConcurrentDictionary<Uri, long>();
		}

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var baseUri = request.RequestUri.GetBaseUri();
			var requestLength = (request.Content?.Headers?.ContentLength ?? 0) + GetHeadersLength(request.Content?.Headers) + GetHeadersLength(request.Headers);
			// The first request to a base URI stores its length and later ones add to it, e.g. 300
			// then 200 gives 500.
			_UploadSizes.AddOrUpdate(baseUri, requestLength, (uri, l) => l + requestLength);

			var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

			long responseLength = await GetResponseContentLength(request, response).ConfigureAwait(false) + GetHeadersLength(response.Content?.Headers) + GetHeadersLength(response.Headers);
			_DownloadSizes.AddOrUpdate(baseUri, responseLength, (uri, l) => l + responseLength);
			return response;
		}

		private static long GetHeadersLength(HttpHeaders headers)
		{
			// Header size is the character count of the headers' text form, not a byte count.
			int? headerLength = headers?.ToString().Length;
			if (!headerLength.HasValue)
				return 0;

			return headerLength.GetValueOrDefault();
		}

		private async Task<long> GetResponseContentLength(HttpRequestMessage request, HttpResponseMessage response)
		{
			if (response.Content == null)
				return 0;

			var contentLength = response.Content.Headers.ContentLength;
			if (!contentLength.HasValue)
			{
				// Prevent the deadlock for rare cases when response doesn't have ContentLength and
				// HttpCompletionOption flag is ResponseHeadersRead.
				var httpCompletionOption = request.GetProperty<HttpCompletionOption>("HttpCompletionOptionKey");
				if (httpCompletionOption == HttpCompletionOption.ResponseHeadersRead)
					return 0;

				var mediaType = response.Content.Headers.ContentType?.MediaType;
				if (mediaType == "text/event-stream")
					return 0;

				// Buffering reads the whole body into memory so its length becomes known; the two
				// checks above return 0 first for streamed responses, where buffering would wait
				// for the rest of the body.
				await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
				contentLength = response.Content.Headers.ContentLength;
			}

			return contentLength.GetValueOrDefault();
		}
	}
}
