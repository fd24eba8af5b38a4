using System.Net.Http;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// A subclass of <see cref="HttpClient"/> that allows querying if this instance has been disposed.
	/// </summary>
	internal sealed class DisposeCheckerHttpClient : HttpClient
	{
		/// <summary>
		/// Gets a value indicating whether this <see cref="DisposeCheckerHttpClient"/> is disposed.
		/// </summary>
		public bool Disposed { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="DisposeCheckerHttpClient"/> class.
		/// </summary>
		/// <param name="handler">The handler processing the HTTP response messages.</param>
		public DisposeCheckerHttpClient(HttpMessageHandler handler)
			: base(handler)
		{
		}

		/// <summary>
		/// Releases unmanaged and optionally managed resources.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resourcesl false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// The flag is set before the base call, so it is true even if base.Dispose throws, and
			// it stays true after repeated calls. HttpClient.Dispose() reaches this override, so
			// every disposal path sets it.
			Disposed = true;
			base.Dispose(disposing);
		}
	}
}
