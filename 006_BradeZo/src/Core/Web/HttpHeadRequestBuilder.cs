/*
 * Builds and sends a HEAD request with the same fluent pattern as the other request builders.
 * Header, path and query calls forward to the static RequestHeaderBuilder, UrlPathBuilder and
 * UrlQueryStringBuilder helpers, which write into the shared HttpRequestContext, and each call
 * returns this. No deserializer, format provider or decompression options are offered. The chain
 * ends with GetStatusCode, ReadResponse or GetResponse, which use ConsumeRequest or
 * Context.GetResponse, so headers and URL parts must be set before one of those is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
    /// <summary>
    /// Implements only IHttpHeadBuilder, so the typed Read* methods that the GET and POST builders
    /// offer cannot be reached here.
    /// </summary>
    internal class HttpHeadRequestBuilder : HttpRequestBuilder<IHttpHeadBuilder>, IHttpHeadBuilder
    {
        /// <summary>
        /// The base class keeps the context as Context, and every method below writes to or sends
        /// through it.
        /// </summary>
        public HttpHeadRequestBuilder(HttpRequestContext context) : base(context)
        {
        }

        public IHttpHeadBuilder WithHeaderAccept(string mediaType, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAccept(Context, mediaType, quality);
            return this;
        }

        public IHttpHeadBuilder WithHeaderAcceptCharset(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptCharset(Context, value, quality);
            return this;
        }

        public IHttpHeadBuilder WithHeaderAcceptEncoding(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptEncoding(Context, value, quality);
            return this;
        }

        public IHttpHeadBuilder WithHeaderAcceptLanguage(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptLanguage(Context, value, quality);
            return this;
        }

        public IHttpHeadBuilder WithHeaderAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderAuthorization(Context, scheme, parameter);
            return this;
        }

        public IHttpHeadBuilder WithHeaderCacheControl(string value)
        {
            RequestHeaderBuilder.WithHeaderCacheControl(Context, value);
            return this;
        }

        public IHttpHeadBuilder WithHeaderExpect(string name, string value = null)
        {
            RequestHeaderBuilder.WithHeaderExpect(Context, name, value);
            return this;
        }

        public IHttpHeadBuilder WithHeaderFrom(string value)
        {
            RequestHeaderBuilder.WithHeaderFrom(Context, value);
            return this;
        }

        public IHttpHeadBuilder WithHeaderHost(string value)
        {
            RequestHeaderBuilder.WithHeaderHost(Context, value);
            return this;
        }

        public IHttpHeadBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfModifiedSince(Context, modifiedDate);
            return this;
        }

        public IHttpHeadBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfUnmodifiedSince(Context, modifiedDate);
            return this;
        }

        public IHttpHeadBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderProxyAuthorization(Context, scheme, parameter);
            return this;
        }

        public IHttpHeadBuilder WithHeaderRange(long? @from = default(long?), long? to = default(long?), string unit = "bytes")
        {
            RequestHeaderBuilder.WithHeaderRange(Context, from, to, unit);
            return this;
        }

        public IHttpHeadBuilder WithHeaderReferrer(Uri uri)
        {
            RequestHeaderBuilder.WithHeaderReferrer(Context, uri);
            return this;
        }

        public IHttpHeadBuilder WithHeaderReferrer(string value)
        {
            RequestHeaderBuilder.WithHeaderReferrer(Context, value);
            return this;
        }

        public IHttpHeadBuilder WithHeaderUserAgent(string value)
        {
            RequestHeaderBuilder.WithHeaderUserAgent(Context, value);
            return this;
        }

        public IHttpHeadBuilder WithHeader(string name, string value)
        {
            RequestHeaderBuilder.WithHeader(Context, name, value);
            return this;
        }

        public IHttpHeadBuilder WithHeaderIf(string name, string value, Func<bool> condition)
        {
            // A null condition counts as false. The delegate is evaluated once at this call, not
            // when the request is sent.
            if (condition == null || !condition())
                return this;

            // Delegates to WithHeader so conditional and unconditional headers are added the same
            // way.
            return WithHeader(name, value);
        }

        /// <summary>
        /// These four overloads take several segments, a params array, one string or a Uri. All
        /// pass straight to UrlPathBuilder, which decides how segments are joined.
        /// </summary>
        public IHttpHeadBuilder AppendPath(IEnumerable<string> paths)
        {
            UrlPathBuilder.AppendPath(Context, paths);
            return this;
        }

        public IHttpHeadBuilder AppendPath(params string[] paths)
        {
            UrlPathBuilder.AppendPath(Context, paths);
            return this;
        }

        public IHttpHeadBuilder AppendPath(string path)
        {
            UrlPathBuilder.AppendPath(Context, path);
            return this;
        }

        public IHttpHeadBuilder AppendPath(Uri path)
        {
            UrlPathBuilder.AppendPath(Context, path);
            return this;
        }

        public IHttpHeadBuilder AppendQueryString(string name, string value)
        {
            UrlQueryStringBuilder.AppendQueryString(Context, name, value);
            return this;
        }

        public IHttpHeadBuilder AppendQueryStringIf(string name, string value, Func<bool> condition)
        {
            // A null or false condition returns without touching the query string.
            if (condition == null || !condition())
                return this;

            UrlQueryStringBuilder.AppendQueryString(Context, name, value);
            return this;
        }

        /// <summary>
        /// The whole collection is handed to UrlQueryStringBuilder in one call.
        /// </summary>
        public IHttpHeadBuilder AppendQueryString(NameValueCollection parameters)
        {
            UrlQueryStringBuilder.AppendQueryString(Context, parameters);
            return this;
        }

        public Task<HttpStatusCode> GetStatusCode()
        {
            // A HEAD response carries no body, so the status code is usually the main result. It
            // is wrapped in Task.FromResult to fit ConsumeRequest's delegate.
            return ConsumeRequest(r => Task.FromResult(r.StatusCode));
        }

        public Task<TResult> ReadResponse<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse)
        {
            // ConsumeRequest gives the response to the caller's delegate and returns whatever that
            // delegate produces.
            return ConsumeRequest(readResponse);
        }

        public Task<HttpResponseMessage> GetResponse()
        {
            // Looks up the RetryPolicy stored under "RetryPolicy" in the request properties and
            // passes it to Context.GetResponse. The raw HttpResponseMessage is returned instead of
            // going through ConsumeRequest.
            return Context.GetResponse(Context.RequestMessage.GetProperty<RetryPolicy>("RetryPolicy"));
        }

        public async Task ReadResponse(Func<HttpResponseMessage, Task> readResponse)
        {
            // Wraps the caller's plain-Task delegate in one that returns true so the generic
            // ConsumeRequest can be reused. The true is never used.
            await ConsumeRequest(async r =>
            {
                await readResponse(r).ConfigureAwait(false);
                return true;
            });
        }
    }
}
