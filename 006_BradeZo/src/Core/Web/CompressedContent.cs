using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Http content that sends another content compressed with gzip or deflate, and says so in its
	/// Content-Encoding header.
	/// </summary>
	internal sealed class CompressedContent : HttpContent
	{
		private HttpContent _OriginalContent;
		private string _EncodingType;

		/// <param name="content">The content to compress.</param>
		/// <param name="encodingType">"gzip" or "deflate".</param>
		public CompressedContent(HttpContent content, string encodingType)
		{
			if (content == null)
				throw new ArgumentNullException(nameof(content));

			_OriginalContent = content;
			_EncodingType = encodingType.ToLowerInvariant();
			if (_EncodingType != "gzip" && _EncodingType != "deflate")
				throw new InvalidOperationException(string.Format("Encoding '{0}' is not supported. Only gzip or deflate encoding is supported.", encodingType));

			// The original headers are kept, but its length: the compressed length is not known in
			// advance.
			foreach (var header in _OriginalContent.Headers)
			{
				if (!string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase))
					Headers.TryAddWithoutValidation(header.Key, header.Value);
			}

			Headers.ContentEncoding.Add(_EncodingType);
		}

		protected override bool TryComputeLength(out long length)
		{
			length = -1;
			return false;
		}

		protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
		{
			Stream compressedStream = _EncodingType == "gzip"
				? (Stream)new GZipStream(stream, CompressionMode.Compress, leaveOpen: true)
				: new DeflateStream(stream, CompressionMode.Compress, leaveOpen: true);

			// Disposing the compression stream writes its last block.
			using (compressedStream)
			{
				await _OriginalContent.CopyToAsync(compressedStream).ConfigureAwait(false);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_OriginalContent.Dispose();

			base.Dispose(disposing);
		}
	}
}
