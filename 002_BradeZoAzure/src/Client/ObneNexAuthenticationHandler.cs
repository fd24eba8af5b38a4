/*
 * Message handler placed in the HTTP pipeline of clients built for a BradeZoAzureClient. Before
 * each request it requires a signed-in user and refreshes the token if needed. It then redirects
 * overridden cloud hosts and adds the token, application, installation and device headers before
 * passing the request on.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using BradeZo.Core.Web;

namespace BradeZo.Azure.Client
{
    public class ObneNexAuthenticationHandler : DelegatingHandler
    {
        #region Public Constants

        public const string AuthenticationHeader = "EvbeNex-Token";
        public const string AppNameHeader = "EvbeNex-App";
        public const string AppVersionHeader = "EvbeNex-App-Version";
        public const string DeviceNameIdHeader = "EvbeNex-Device-Name";
        public const string InstallationIdHeader = "EvbeNex-Installation-Id";
        public const string UserAgentHeader = "User-Agent";

        #endregion

        #region Constructor

        public ObneNexAuthenticationHandler(BradeZoAzureClient bradeZoAzureClient) { _BradeZoAzureClient = bradeZoAzureClient; }

        #endregion

        #region Protected Methods

        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken )
        {
            // A request without a signed-in user fails before any network call.
            if ( _BradeZoAzureClient.CurrentUser == null ) 
            {
                throw new BradeZoAzureClientException( Resources.BradeZoAzureClient_User_Not_Logged );
            }

            // This must run before the token header is added, so the header carries the renewed
            // token. CurrentUser is read again afterwards rather than cached.
            await _BradeZoAzureClient.RefreshTokenIfNeededAsync("???", cancellationToken).ConfigureAwait(false);

            // A fixed cloud host goes where its override setting points, if there is one.
            request.RequestUri = BradeZoAzureClientConfiguration.GetHostUrl( request.RequestUri );

            // Now Apply the Additional Headers
            request.Headers.TryAddWithoutValidation( AuthenticationHeader, _BradeZoAzureClient.CurrentUser.BradeZoAuthenticationToken );
            // The user agent is built from the same name, version and installation id that are
            // also sent in their own headers.
            var userAgent = BradeZoAzureClient.GetUserAgentHeader( _BradeZoAzureClient.ApplicationName, _BradeZoAzureClient.Configuration.ApplicationVersion, _BradeZoAzureClient.Configuration.ApplicationInstallationId );
            request.Headers.TryAddWithoutValidation( UserAgentHeader, userAgent );
            // Values are added without format validation. Nulls become empty strings, and the
            // installation id and device name pass through RequestHeaderBuilder.ConvertToAscii
            // first.
            request.Headers.TryAddWithoutValidation( InstallationIdHeader, RequestHeaderBuilder.ConvertToAscii( _BradeZoAzureClient.Configuration.ApplicationInstallationId ?? string.Empty ) );
            request.Headers.TryAddWithoutValidation( DeviceNameIdHeader, RequestHeaderBuilder.ConvertToAscii( _BradeZoAzureClient.Configuration.DeviceName ?? string.Empty ) );
            request.Headers.TryAddWithoutValidation( AppNameHeader, _BradeZoAzureClient.ApplicationName ?? string.Empty );
            request.Headers.TryAddWithoutValidation( AppVersionHeader, _BradeZoAzureClient.Configuration.ApplicationVersion ?? string.Empty );

            var response = await base.SendAsync( request, cancellationToken );
            return response;
        }

        #endregion

        #region Private Fields

        private readonly BradeZoAzureClient _BradeZoAzureClient;

        #endregion
    }
}
