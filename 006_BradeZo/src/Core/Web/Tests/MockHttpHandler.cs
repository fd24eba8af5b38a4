using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Core.Web.Tests
{
	/// <summary>
	/// Mock a http session capturing and providing saved result in the mock strategy.
	/// </summary>
	public class CaptureHttpHandler : DelegatingHandler
	{
		/// <summary>
		/// Record mode: the request goes to the inner handler, then the request and response pair
		/// is handed to Server before the caller sees the response.
		/// </summary>
		public CaptureHttpHandler(IMockServer mockServer)
		{
			Server = mockServer;
		}

		public IMockServer Server
		{
			get;
			set;
		}

		protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			HttpResponseMessage response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

			// The response is returned only after SaveAsync completes.
			await Server.SaveAsync(request, response).ConfigureAwait(false);

			return response;
		}
	}

	/// <summary>
	/// Mock a http session and providing saved result in the mock strategy.
	/// </summary>
	public class MockHttpHandler : HttpMessageHandler
	{
		/// <summary>
		/// Replay mode: no network call is made, and every response comes from Server.LoadAsync.
		/// </summary>
		public MockHttpHandler(IMockServer mockServer)
		{
			Server = mockServer;
		}

		public IMockServer Server
		{
			get;
			set;
		}

		protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			HttpResponseMessage response = await Server.LoadAsync(request).ConfigureAwait(false);

			return response;
		}
	}
}
