/*
 * Builds and sends a DELETE request through a fluent chain. The header, path and query methods
 * each record their part on the shared HttpRequestContext through static helpers and return this
 * same builder. The terminal methods then send the request. GetResponse returns the raw response,
 * while GetStatusCode and both ReadResponse overloads go through the inherited ConsumeRequest,
 * which applies any stored retry policy and the EnsureSuccessStatusCode flag around the reader.
 * Options from the inherited With... methods are read only at send time, so they must be set
 * before a terminal call.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	internal class HttpDeleteRequestBuilder : HttpRequestBuilder<IHttpDeleteBuilder>, IHttpDeleteBuilder
	{
		public HttpDeleteRequestBuilder(HttpRequestContext context)
			: base(context) { }

		#region HeaderBuilder
		public IHttpDeleteBuilder WithHeaderAccept(string mediaType, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAccept(Context, mediaType, quality);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderAcceptCharset(string value, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAcceptCharset(Context, value, quality);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderAcceptEncoding(string value, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAcceptEncoding(Context, value, quality);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderAcceptLanguage(string value, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAcceptLanguage(Context, value, quality);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderAuthorization(string scheme, string parameter = null)
		{
			RequestHeaderBuilder.WithHeaderAuthorization(Context, scheme, parameter);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderCacheControl(string value)
		{
			RequestHeaderBuilder.WithHeaderCacheControl(Context, value);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderExpect(string name, string value = null)
		{
			RequestHeaderBuilder.WithHeaderExpect(Context, name, value);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderFrom(string value)
		{
			RequestHeaderBuilder.WithHeaderFrom(Context, value);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderHost(string value)
		{
			RequestHeaderBuilder.WithHeaderHost(Context, value);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate)
		{
			RequestHeaderBuilder.WithHeaderIfModifiedSince(Context, modifiedDate);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate)
		{
			RequestHeaderBuilder.WithHeaderIfUnmodifiedSince(Context, modifiedDate);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null)
		{
			RequestHeaderBuilder.WithHeaderProxyAuthorization(Context, scheme, parameter);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderRange(long? from = null, long? to = null, string unit = "bytes")
		{
			RequestHeaderBuilder.WithHeaderRange(Context, from, to, unit);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderReferrer(Uri uri)
		{
			RequestHeaderBuilder.WithHeaderReferrer(Context, uri);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderReferrer(string value)
		{
			RequestHeaderBuilder.WithHeaderReferrer(Context, value);
			return this;
		}

		public IHttpDeleteBuilder WithHeaderUserAgent(string value)
		{
			RequestHeaderBuilder.WithHeaderUserAgent(Context, value);
			return this;
		}

		public IHttpDeleteBuilder WithHeader(string name, string value)
		{
			RequestHeaderBuilder.WithHeader(Context, name, value);
			return this;
		}

		/// <summary>
		/// Same rule as the generic WithHeaderIf: a null delegate or one returning false leaves the
		/// request unchanged.
		/// </summary>
		public IHttpDeleteBuilder WithHeaderIf(string name, string value, Func<bool> condition)
		{
			if (condition?.Invoke() != true)
			{
				return this;
			}
			return WithHeader(name, value);
		}
		#endregion

		#region URLPathBuilder
		public IHttpDeleteBuilder AppendPath(IEnumerable<string> paths)
		{
			UrlPathBuilder.AppendPath(Context, paths);
			return this;
		}

		/// <summary>
		/// By C# overload resolution, a single string binds to AppendPath(string), and two or more
		/// strings bind to this params overload.
		/// </summary>
		public IHttpDeleteBuilder AppendPath(params string[] paths)
		{
			UrlPathBuilder.AppendPath(Context, paths);
			return this;
		}

		public IHttpDeleteBuilder AppendPath(string path)
		{
			UrlPathBuilder.AppendPath(Context, path);
			return this;
		}

		public IHttpDeleteBuilder AppendPath(Uri path)
		{
			UrlPathBuilder.AppendPath(Context, path);
			return this;
		}
		#endregion

		#region URLQueryStringBuilder
		public IHttpDeleteBuilder AppendQueryString(string name, string value)
		{
			UrlQueryStringBuilder.AppendQueryString(Context, name, value);
			return this;
		}

		/// <summary>
		/// A null or false condition skips the parameter. A true one calls the helper directly,
		/// which has the same effect as calling AppendQueryString.
		/// </summary>
		public IHttpDeleteBuilder AppendQueryStringIf(string name, string value, Func<bool> condition)
		{
			if (condition?.Invoke() != true)
			{
				return this;
			}
			UrlQueryStringBuilder.AppendQueryString(Context, name, value);
			return this;
		}

		public IHttpDeleteBuilder AppendQueryString(System.Collections.Specialized.NameValueCollection parameters)
		{
			UrlQueryStringBuilder.AppendQueryString(Context, parameters);	
			return this;
		}
		#endregion

		#region Http method
		/// <summary>
		/// Any policy stored by WithRetry wraps only the send. The caller owns the returned
		/// response and must dispose it. The EnsureSuccessStatusCode flag has no effect on this
		/// path, because only ConsumeRequestCore reads it.
		/// </summary>
		public Task<HttpResponseMessage> GetResponse()
		{
			return Context.GetResponse(Context.RequestMessage.GetProperty<RetryPolicy>("RetryPolicy"));
		}

		/// <summary>
		/// The reader only copies the status code, so ConsumeRequestCore disposes the response
		/// afterwards. If EnsureSuccessStatusCode was set, a non-success code throws instead of
		/// being returned.
		/// </summary>
		public Task<HttpStatusCode> GetStatusCode()
		{
			return ConsumeRequest(async (r) => await Task.FromResult(r.StatusCode).ConfigureAwait(false));
		}

		public Task<TResult> ReadResponse<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse)
		{
			return ConsumeRequest(readResponse);
		}

		/// <summary>
		/// The untyped reader is wrapped in a lambda that returns true so it can reuse the generic
		/// ConsumeRequest. The bool is discarded.
		/// </summary>
		public async Task ReadResponse(Func<HttpResponseMessage, Task> readResponse)
		{
			await ConsumeRequest(async (r) => 
			{
				await readResponse(r).ConfigureAwait(false);
				return true;
			});
		}
		#endregion
	}
}
