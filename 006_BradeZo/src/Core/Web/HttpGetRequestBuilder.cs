using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BradeZo.Core.Web
{
    /// <summary>
    /// Implements both the builder and the response reader interfaces on one object, so
    /// DecompressContent can return this same instance as the reader for the next call.
    /// </summary>
    internal class HttpGetRequestBuilder : HttpRequestBuilder<IHttpGetBuilder>, IHttpGetBuilder, IHttpResponseReader
    {
        /// <summary>
        /// The context goes to the base class and is reached afterwards through Context, so state
        /// written by earlier calls in a chain is visible to later ones.
        /// </summary>
        public HttpGetRequestBuilder(HttpRequestContext context) : base(context)
        {
        }

        public IHttpGetBuilder WithHeaderAccept(string mediaType, double? quality = null)
        {
            // The optional quality is forwarded unchanged, and RequestHeaderBuilder decides what a
            // null quality produces.
            RequestHeaderBuilder.WithHeaderAccept(Context, mediaType, quality);
            return this;
        }

        public IHttpGetBuilder WithHeaderAcceptCharset(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptCharset(Context, value, quality);
            return this;
        }

        public IHttpGetBuilder WithHeaderAcceptEncoding(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptEncoding(Context, value, quality);
            return this;
        }

        public IHttpGetBuilder WithHeaderAcceptLanguage(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptLanguage(Context, value, quality);
            return this;
        }

        public IHttpGetBuilder WithHeaderAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderAuthorization(Context, scheme, parameter);
            return this;
        }

        public IHttpGetBuilder WithHeaderCacheControl(string value)
        {
            RequestHeaderBuilder.WithHeaderCacheControl(Context, value);
            return this;
        }

        public IHttpGetBuilder WithHeaderExpect(string name, string value = null)
        {
            RequestHeaderBuilder.WithHeaderExpect(Context, name, value);
            return this;
        }

        public IHttpGetBuilder WithHeaderFrom(string value)
        {
            RequestHeaderBuilder.WithHeaderFrom(Context, value);
            return this;
        }

        public IHttpGetBuilder WithHeaderHost(string value)
        {
            RequestHeaderBuilder.WithHeaderHost(Context, value);
            return this;
        }

        public IHttpGetBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfModifiedSince(Context, modifiedDate);
            return this;
        }

        public IHttpGetBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfUnmodifiedSince(Context, modifiedDate);
            return this;
        }

        public IHttpGetBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderProxyAuthorization(Context, scheme, parameter);
            return this;
        }

        public IHttpGetBuilder WithHeaderRange(long? @from = default(long?), long? to = default(long?), string unit = "bytes")
        {
            RequestHeaderBuilder.WithHeaderRange(Context, from, to, unit);
            return this;
        }

        public IHttpGetBuilder WithHeaderReferrer(Uri uri)
        {
            RequestHeaderBuilder.WithHeaderReferrer(Context, uri);
            return this;
        }

        public IHttpGetBuilder WithHeaderReferrer(string value)
        {
            RequestHeaderBuilder.WithHeaderReferrer(Context, value);
            return this;
        }

        public IHttpGetBuilder WithHeaderUserAgent(string value)
        {
            RequestHeaderBuilder.WithHeaderUserAgent(Context, value);
            return this;
        }

        public IHttpGetBuilder WithHeader(string name, string value)
        {
            RequestHeaderBuilder.WithHeader(Context, name, value);
            return this;
        }

        public IHttpGetBuilder WithHeaderIf(string name, string value, Func<bool> condition)
        {
            // A null condition counts as false, so the header is skipped. The delegate runs once,
            // here at build time, not later when the request goes out.
            if (condition == null || !condition())
                return this;

            // Reuses WithHeader so a header added on the conditional path is added exactly as an
            // unconditional call would add it.
            return WithHeader(name, value);
        }

        public IHttpGetBuilder AppendPath(IEnumerable<string> paths)
        {
            UrlPathBuilder.AppendPath(Context, paths);
            return this;
        }

        public IHttpGetBuilder AppendPath(params string[] paths)
        {
            UrlPathBuilder.AppendPath(Context, paths);
            return this;
        }

        public IHttpGetBuilder AppendPath(string path)
        {
            UrlPathBuilder.AppendPath(Context, path);
            return this;
        }

        public IHttpGetBuilder AppendPath(Uri path)
        {
            UrlPathBuilder.AppendPath(Context, path);
            return this;
        }

        public IHttpGetBuilder AppendQueryString(string name, string value)
        {
            UrlQueryStringBuilder.AppendQueryString(Context, name, value);
            return this;
        }

        public IHttpGetBuilder AppendQueryStringIf(string name, string value, Func<bool> condition)
        {
            // Same rule as WithHeaderIf: a null or false condition leaves the query string
            // untouched.
            if (condition == null || !condition())
                return this;

            UrlQueryStringBuilder.AppendQueryString(Context, name, value);
            return this;
        }

        public IHttpGetBuilder AppendQueryString(NameValueCollection parameters)
        {
            UrlQueryStringBuilder.AppendQueryString(Context, parameters);
            return this;
        }

        public Task<TResult> ReadDataWith<TResult>(IContentSerializer serializer)
        {
            // TryAdd keeps any deserializer already stored under this key, so a choice made
            // earlier on the same request wins over this one.
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return SendThenReadData<TResult>();
        }

        public Task<TResult> ReadDataWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            // Assigning through the indexer replaces any stored deserializer, unlike the TryAdd in
            // ReadDataWith. Null settings reuse the shared JSON serializer from
            // WebService.Instance, and any other settings get a new JsonContentSerializer.
            Context.RequestMessage.Properties["Response.DeserializerKey"] =
                jsonSettings == null
                    ? WebService.Instance.JsonSerializer
                    : (IContentSerializer) new JsonContentSerializer { Settings = jsonSettings };
            return SendThenReadData<TResult>();
        }

        public Task<TResult> ReadDataWithXmlSerializer<TResult>()
        {
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", WebService.Instance.XmlSerializer);
            return SendThenReadData<TResult>();
        }

        public async Task<TResult> ReadDataWith<TResult>(IFormatProvider formatProvider)
        {
            // Goes through ReadWith so the format provider is stored the same way there, then
            // returns only Data from the HttpResponse wrapper.
            var response = await ReadWith<TResult>(formatProvider).ConfigureAwait(false);
            return response.Data;
        }

        public Task<TResult> ReadData<TResult>()
        {
            return SendThenReadData<TResult>();
        }

        public Task<HttpResponse<TResult>> Read<TResult>()
        {
            return SendThenRead<TResult>();
        }

        public Task<HttpResponseMessage> GetResponse()
        {
            // Reads a RetryPolicy stored under "RetryPolicy" in the request properties and passes
            // it to Context.GetResponse. Unlike ReadResponse and GetStatusCode, this returns the
            // HttpResponseMessage itself instead of passing it through ConsumeRequest.
            return Context.GetResponse(Context.RequestMessage.GetProperty<RetryPolicy>("RetryPolicy"));
        }

        public Task<TResult> ReadResponse<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse)
        {
            return ConsumeRequest(readResponse);
        }

        public Task<HttpResponse<TResult>> ReadWith<TResult>(IContentSerializer serializer)
        {
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return SendThenRead<TResult>();
        }

        public Task<HttpResponse<TResult>> ReadWith<TResult>(IFormatProvider formatProvider)
        {
            // The format provider uses its own key, separate from the deserializer key, so both
            // can sit on one request.
            Context.RequestMessage.Properties.TryAdd("Response.FormatProviderKey", formatProvider);
            return SendThenRead<TResult>();
        }

        public Task<HttpResponse<TResult>> ReadWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            Context.RequestMessage.Properties["Response.DeserializerKey"] =
                jsonSettings == null
                    ? WebService.Instance.JsonSerializer
                    : (IContentSerializer)new JsonContentSerializer { Settings = jsonSettings };
            return SendThenRead<TResult>();
        }

        public Task<HttpResponse<TResult>> ReadWithXmlSerializer<TResult>()
        {
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", WebService.Instance.XmlSerializer);
            return SendThenRead<TResult>();
        }
        
        /// <summary>
        /// Only records the decompression type, using TryAdd so the first value set wins, and sends
        /// nothing. Returning this as IHttpResponseContentReader leaves a reading method as the
        /// next call, and that call ends the chain.
        /// </summary>
        public IHttpResponseContentReader DecompressContent<TResult>(CompressionEncodingType encodingtype)
        {
            Context.RequestMessage.Properties.TryAdd("Response.CompressionEncodingTypeKey", encodingtype);
            return this;
        }

        public async Task ReadResponse(Func<HttpResponseMessage, Task> readResponse)
        {
            // The caller's delegate returns a plain Task, so it is wrapped in one that returns
            // true to fit the generic ConsumeRequest. That true is discarded.
            await ConsumeRequest(async r =>
            {
                await readResponse(r).ConfigureAwait(false);
                return true;
            });
        }

        public Task<HttpStatusCode> GetStatusCode()
        {
            // The status code is read synchronously, so Task.FromResult wraps it to match the
            // delegate shape ConsumeRequest expects.
            return ConsumeRequest(r => Task.FromResult(r.StatusCode));
        }
    }
}
