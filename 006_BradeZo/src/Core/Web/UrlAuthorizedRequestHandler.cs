/*
 * Delegating handler that asks an async delegate whether a request's base URI may be contacted and
 * forwards the request only when the answer is true.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	internal class UrlAuthorizedRequestHandler : DelegatingHandler
	{
		private readonly IsUrlAuthorizedDelegate _IsUrlAuthorized;


		public UrlAuthorizedRequestHandler(IsUrlAuthorizedDelegate isUrlAuthorizedDelegate)
		{
			_IsUrlAuthorized = isUrlAuthorizedDelegate ?? throw new ArgumentNullException(nameof(isUrlAuthorizedDelegate));
		}

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var baseUri = request.RequestUri.GetBaseUri();
			var isAuthorized = await _IsUrlAuthorized(baseUri).ConfigureAwait(false);
			if (isAuthorized)
			{
				return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
			}

			// A false answer surfaces as UnauthorizedAccessException naming the base URI, and the
			// inner handler is never called.
			throw new UnauthorizedAccessException(string.Format("{0} has been blacklisted. Cannot send request.", baseUri));
		}
	}
}
