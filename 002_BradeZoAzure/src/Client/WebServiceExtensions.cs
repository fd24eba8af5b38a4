/*
 * Extension entry points that give BradeZo.Core.Web request builders and HttpClients an
 * ObneNexAuthenticationHandler bound to a BradeZoAzureClient. Every verb overload goes through
 * GetBuilder. GetBuilder builds a client through GetHttpClient, creates the builder for the
 * method, and seeds the request path and query from the configured URI. The result is cast to the
 * verb-specific builder interface.
 */
using System;
using System.Net.Http;
using BradeZo.Core.Web;

namespace BradeZo.Azure.Client
{
    public static class WebServiceExtensions
    {
        public static HttpClient GetHttpClient(this WebService service, BradeZoAzureClient client, HttpClientConfig config)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            if (client == null)
            {
                throw new ArgumentNullException(nameof(client));
            }

            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            // The handler is registered on a new config built from config, not on the caller's
            // instance. It is registered as a factory, so each pipeline created gets its own
            // handler for client.
            var newConfig = new HttpClientConfig( config );
            newConfig.AdditionalHandlers.Register( () => new ObneNexAuthenticationHandler( client ) );
            return service.GetHttpClient(newConfig);
        }

        public static IHttpHeadBuilder HttpHead(this Uri url, BradeZoAzureClient client)
        {
            // The Uri overloads use the same GetBuilder as the config overloads. If the builder
            // does not implement the verb interface, the cast throws InvalidCastException at run
            // time.
            return (IHttpHeadBuilder)(object)GetBuilder(url, HttpMethod.Head, client);
        }

        public static IHttpHeadBuilder HttpHead(this HttpClientConfig config, BradeZoAzureClient client)
        {
            return (IHttpHeadBuilder)GetBuilder(config, HttpMethod.Head, client);
        }

        public static IHttpGetBuilder HttpGet(this Uri url, BradeZoAzureClient client)
        {
            return (IHttpGetBuilder)(object)GetBuilder(url, HttpMethod.Get, client);
        }

        public static IHttpGetBuilder HttpGet(this HttpClientConfig config, BradeZoAzureClient client)
        {
            return (IHttpGetBuilder)(object)GetBuilder(config, HttpMethod.Get, client);
        }

        public static IHttpPostBuilder HttpPost(this Uri url, BradeZoAzureClient client)
        {
            return (IHttpPostBuilder)(object)GetBuilder(url, HttpMethod.Post, client);
        }

        public static IHttpPostBuilder HttpPost(this HttpClientConfig config, BradeZoAzureClient client)
        {
            return (IHttpPostBuilder)(object)GetBuilder(config, HttpMethod.Post, client);
        }

        public static IHttpPutBuilder HttpPut(this Uri url, BradeZoAzureClient client)
        {
            return (IHttpPutBuilder)(object)GetBuilder(url, HttpMethod.Put, client);
        }

        public static IHttpPutBuilder HttpPut(this HttpClientConfig config, BradeZoAzureClient client)
        {
            return (IHttpPutBuilder)(object)GetBuilder(config, HttpMethod.Put, client);
        }

        public static IHttpDeleteBuilder HttpDelete(this Uri url, BradeZoAzureClient client)
        {
            return (IHttpDeleteBuilder)(object)GetBuilder(url, HttpMethod.Delete, client);
        }

        public static IHttpDeleteBuilder HttpDelete(this HttpClientConfig config, BradeZoAzureClient client)
        {
            return (IHttpDeleteBuilder)(object)GetBuilder(config, HttpMethod.Delete, client);
        }

        internal static IHttpSendBuilder HttpSend(this HttpClientConfig config, HttpMethod method, BradeZoAzureClient client) 
        {
            // Unlike the verb methods, this one supplies its own factory, so the builder is an
            // HttpSendRequestBuilder whatever the method.
            return (IHttpSendBuilder)(object)GetBuilder(config, method, client, (ctx) => new HttpSendRequestBuilder(ctx) );
        }

        /// <summary>
        /// config and method are checked here, and client is checked inside GetHttpClient;
        /// WebService.Instance is always the service used.
        /// </summary>
        private static IHttpRequestBuilder GetBuilder(HttpClientConfig config, HttpMethod method, BradeZoAzureClient client, Func<HttpRequestContext, IHttpRequestBuilder> getBuilder = null)
        {
            if ( config == null )
            {
                throw new ArgumentNullException( nameof( config ) );
            }

            if ( method == null )
            {
                throw new ArgumentNullException( nameof( method ) );
            }

            var context = new HttpRequestContext( GetHttpClient( WebService.Instance, client, config ), method );
            // Without getBuilder, context.GetBuilder() chooses the builder. Either way the builder
            // shares the context that the next lines fill.
            var builder = (getBuilder ?? ((_) => context.GetBuilder())).Invoke( context );
            var urlBuilder = new UriBuilder( config.Uri );
            UrlPathBuilder.AppendPath(context, urlBuilder.Path);
            UrlQueryStringBuilder.SetQueryString(context, urlBuilder.Query);            
            return builder;
        }
    }
}
