/*
 * Delegating handler that forwards a request only if internet access is globally allowed, the
 * whitelist check passes for its URI, or the request's bypass property is true.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
    internal class InternetAccessAllowedHandler : DelegatingHandler
    {
        private readonly Func<Uri, bool> _IsWhiteListed;

        public InternetAccessAllowedHandler(Func<Uri, bool> isWhiteListed)
        {
            _IsWhiteListed = isWhiteListed;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if(WebService.Instance.IsInternetAccessAllowed || _IsWhiteListed(request.RequestUri) || request.GetProperty<bool>("ByPassGlobalInternetRestriction"))
            {
                return base.SendAsync(request, cancellationToken);
            }

            // SendAsync is not async, so this throws directly to the caller instead of returning a
            // faulted task.
            throw new UnauthorizedAccessException("Connection to internet is not allowed.");
        }
    }
}
