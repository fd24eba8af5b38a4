/*System*/
using System;
using System.Net.Http;

/*Microsoft*/
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.Extensions.Logging;

/*BradeZo*/
using BradeZo.Core.Web;
using BradeZo.Azure.Client;

/*Usings Directives*/
using LogLevel = Microsoft.Extensions.Logging.LogLevel;

namespace BradeZo.Azure.Client
{
	public static class BradeZoAzureClientExtensions
	{
		#region Public Methods

		/// <summary>
		/// Builds the SignalR connection for hubUri and wraps it; the connection is not started
		/// here, so StartAsync on the returned wrapper must be called before sending.
		/// </summary>
		public static ObneNexHubConnection BuildBradeZoHubConnection(this BradeZoAzureClient bradeZoAzureClient,
			Uri hubUri, TransportKind transportKind = TransportKind.Best)
		{
			if (bradeZoAzureClient is null) throw new ArgumentNullException(nameof(bradeZoAzureClient));
			// A fixed cloud host goes where its override setting points, if there is one.
			hubUri = BradeZoAzureClientConfiguration.GetHostUrl(hubUri);

			var builder = new HubConnectionBuilder();
			var connection = builder
				.WithUrl(hubUri, options =>
				{
					// Transport
					options.Transports = (HttpTransportType)transportKind;

					// The pipeline is built from our own HTTP client configuration, wrapping the handler supplied by SignalR.
					options.HttpMessageHandlerFactory = handler =>
					{
						// SignalR's own handler joins the pipeline: a DelegatingHandler is
						// registered as an extra handler keyed by its runtime type, and any other
						// handler becomes the primary handler.
						var config = ((HttpClientConfig)hubUri);
						if (handler is DelegatingHandler originalHandler)
						{
							config.AdditionalHandlers.Register(handler.GetType(), () => originalHandler);
						}
						else
						{
							config.SetPrimaryHandler(() => handler);
						}
						return ((IPipelineHandlerBuilder)config).CreatePipelineHandler();
					};

					// Runs each time a token is needed: it fails when no user is signed in,
					// otherwise refreshes the token when needed and returns the current one.
					options.AccessTokenProvider = async () =>
					{
						if (bradeZoAzureClient.CurrentUser is null)
							throw new BradeZoAzureClientException(Resources.BradeZoAzureClient_User_Not_Logged);

						await bradeZoAzureClient.RefreshTokenIfNeededAsync("???");
						return bradeZoAzureClient.CurrentUser.BradeZoAuthenticationToken;
					};
				})
				.ConfigureLogging(logging =>
				{
					// Only Warning and above reach the provider, which then writes Warning as
					// Information and Error or Critical as Error.
					logging.SetMinimumLevel(LogLevel.Warning);
					logging.AddProvider(new BradeZoAzureClientLoggerProvider(bradeZoAzureClient));
				})
				.Build();
			return new ObneNexHubConnection(bradeZoAzureClient, connection);
		}

		#endregion Public Methods
	}
}
