using System;
using System.Net.Http;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Fluent API
	/// </summary>
	public static class FluentApi
	{
		/// <summary>
		/// Http head builder.
		/// </summary>
		/// <returns>The head.</returns>
		/// <param name="url">URL.</param>
		public static IHttpHeadBuilder HttpHead(this Uri url)
		{
			// Every cast in these overloads requires the object from HttpRequestContext.GetBuilder
			// to implement the method-specific interface; otherwise it throws
			// InvalidCastException. The Uri is turned into an HttpClientConfig by a conversion
			// defined on that type.
			return (IHttpHeadBuilder)GetBuilder((HttpClientConfig)url, HttpMethod.Head);
		}

		/// <summary>
		/// Http head builder.
		/// </summary>
		/// <returns>The head.</returns>
		/// <param name="configuration">Configuration.</param>
		public static IHttpHeadBuilder HttpHead(this HttpClientConfig configuration)
		{
			return (IHttpHeadBuilder)GetBuilder(configuration, HttpMethod.Head);
		}

		/// <summary>
		/// Http head builder.
		/// </summary>
		/// <returns>The head.</returns>
		/// <param name="client">Client.</param>
		public static IHttpHeadBuilder HttpHead(this HttpClient client)
		{
			return (IHttpHeadBuilder)GetBuilder(client, HttpMethod.Head);
		}

		/// <summary>
		/// Http GET builder.
		/// </summary>
		/// <returns>The GET.</returns>
		/// <param name="url">URL.</param>
		public static IHttpGetBuilder HttpGet(this Uri url)
		{
			return (IHttpGetBuilder)GetBuilder((HttpClientConfig)url, HttpMethod.Get);
		}

		/// <summary>
		/// Http GET builder.
		/// </summary>
		/// <returns>The GET.</returns>
		/// <param name="configuration">Configuration.</param>
		public static IHttpGetBuilder HttpGet(this HttpClientConfig configuration)
		{
			return (IHttpGetBuilder)GetBuilder(configuration, HttpMethod.Get);
		}

		/// <summary>
		/// Http GET builder.
		/// </summary>
		/// <returns>The GET.</returns>
		/// <param name="client">Client.</param>
		public static IHttpGetBuilder HttpGet(this HttpClient client)
		{
			return (IHttpGetBuilder)GetBuilder(client, HttpMethod.Get);
		}

		/// <summary>
		/// Http POST builder
		/// </summary>
		/// <returns>The POST.</returns>
		/// <param name="url">URL.</param>
		public static IHttpPostBuilder HttpPost(this Uri url)
		{
			return (IHttpPostBuilder)GetBuilder((HttpClientConfig)url, HttpMethod.Post);
		}

		/// <summary>
		/// Http POST builder
		/// </summary>
		/// <returns>The POST.</returns>
		/// <param name="configuration">Configuration.</param>
		public static IHttpPostBuilder HttpPost(this HttpClientConfig configuration)
		{
			return (IHttpPostBuilder)GetBuilder(configuration, HttpMethod.Post);
		}

		/// <summary>
		/// Http POST builder
		/// </summary>
		/// <returns>The POST.</returns>
		/// <param name="client">Client.</param>
		public static IHttpPostBuilder HttpPost(this HttpClient client)
		{
			return (IHttpPostBuilder)GetBuilder(client, HttpMethod.Post);
		}

		/// <summary>
		/// Http PUT builder
		/// </summary>
		/// <returns>The PUT.</returns>
		/// <param name="url">URL.</param>
		public static IHttpPutBuilder HttpPut(this Uri url)
		{
			return (IHttpPutBuilder)GetBuilder((HttpClientConfig)url, HttpMethod.Put);
		}

		/// <summary>
		/// Http PUT builder
		/// </summary>
		/// <returns>The PUT.</returns>
		/// <param name="configuration">Configuration.</param>
		public static IHttpPutBuilder HttpPut(this HttpClientConfig configuration)
		{
			return (IHttpPutBuilder)GetBuilder(configuration, HttpMethod.Put);
		}

		/// <summary>
		/// Http PUT builder
		/// </summary>
		/// <returns>The PUT.</returns>
		/// <param name="client">Client.</param>
		public static IHttpPutBuilder HttpPut(this HttpClient client)
		{
			return (IHttpPutBuilder)GetBuilder(client, HttpMethod.Put);
		}

		/// <summary>
		/// Http DELETE builder
		/// </summary>
		/// <returns>The DELETE.</returns>
		/// <param name="url">URL.</param>
		public static IHttpDeleteBuilder HttpDelete(this Uri url)
		{
			return (IHttpDeleteBuilder)GetBuilder((HttpClientConfig)url, HttpMethod.Delete);
		}

		/// <summary>
		/// Http DELETE builder
		/// </summary>
		/// <returns>The DELETE.</returns>
		/// <param name="configuration">Configuration.</param>
		public static IHttpDeleteBuilder HttpDelete(this HttpClientConfig configuration)
		{
			return (IHttpDeleteBuilder)GetBuilder(configuration, HttpMethod.Delete);
		}

		/// <summary>
		/// Http DELETE builder
		/// </summary>
		/// <returns>The DELETE.</returns>
		/// <param name="client">Client.</param>
		public static IHttpDeleteBuilder HttpDelete(this HttpClient client)
		{
			return (IHttpDeleteBuilder)GetBuilder(client, HttpMethod.Delete);
		}

		/// <summary>
		/// The client is obtained from WebService for this config rather than created per request.
		/// The config's Uri then seeds the request path and query.
		/// </summary>
		private static IHttpRequestBuilder GetBuilder(HttpClientConfig config, HttpMethod method)
		{
			if (config == null)
			{
				throw new ArgumentNullException(nameof(config));
			}

			if (method == null)
			{
				throw new ArgumentNullException(nameof(method));
			}

			var client = WebService.Instance.GetHttpClient(config);
			var context = new HttpRequestContext(client, method);
			var builder = context.GetBuilder();

			// UriBuilder.Query keeps its leading '?'. A Uri with path "/api/items" and query "x=1"
			// gives Path "/api/items" and Query "?x=1", and Path is "/" when the Uri has none.
			var uriBuilder = new UriBuilder(config.Uri);
			UrlPathBuilder.AppendPath(context, uriBuilder.Path);
			UrlQueryStringBuilder.SetQueryString(context, uriBuilder.Query);

			return builder;
		}

		/// <summary>
		/// The caller's client is used as is, and nothing here seeds a path or query. Client and
		/// method are passed on without the null checks made by the config overload.
		/// </summary>
		private static IHttpRequestBuilder GetBuilder(HttpClient client, HttpMethod method)
		{
			var context = new HttpRequestContext(client, method);
			return context.GetBuilder();
		}
	}
}
