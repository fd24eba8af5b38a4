/*
 * Fluent request builder in which every header, URL and body call changes the shared
 * HttpRequestContext and returns the same instance. Headers go through RequestHeaderBuilder, and
 * path segments and query parameters go through UrlPathBuilder and UrlQueryStringBuilder. Body,
 * serializer, compression and format choices are stored as entries in
 * Context.RequestMessage.Properties. The content and compression methods return the same object
 * typed as a narrower interface, which limits what the caller can chain next. The Read,
 * GetResponse, GetStatusCode and ReadResponse methods return tasks rather than the builder, so
 * they end the chain by handing off to the inherited SendThenRead, SendThenReadData and
 * ConsumeRequest, or to Context.GetResponse.
 */
namespace BradeZo.Core.Web
{
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    /// <summary>
    /// HttpPutRequestBuilder is responsible to help build a Http Put request
    /// </summary>
    internal class HttpPutRequestBuilder : HttpRequestBuilder<IHttpPutBuilder>, IHttpPutBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpPutRequestBuilder"/> class.
        /// </summary>
        /// <param name="context">Context parameters used for http requests.</param>
        public HttpPutRequestBuilder(HttpRequestContext context)
            : base(context)
        {
        }

        #region IHttpRequestHeaderBuilder Methods

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderAccept(string mediaType, double? quality = null)
        {
            // RequestHeaderBuilder records the media type and optional quality on the shared
            // context. Returning this, typed as IHttpPutBuilder, keeps the chain on one instance,
            // and every header method below follows the same pattern.
            RequestHeaderBuilder.WithHeaderAccept(this.Context, mediaType, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderAcceptCharset(string value, double? quality = null)
        {
            // The charset and its quality are forwarded unchanged, and a null quality is the
            // default.
            RequestHeaderBuilder.WithHeaderAcceptCharset(this.Context, value, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderAcceptEncoding(string value, double? quality = null)
        {
            // Same forwarding as the other quality-bearing headers, with only the header name
            // differing.
            RequestHeaderBuilder.WithHeaderAcceptEncoding(this.Context, value, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderAcceptLanguage(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptLanguage(this.Context, value, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderAuthorization(string scheme, string parameter = null)
        {
            // The scheme is required and the parameter defaults to null; both are handed to
            // RequestHeaderBuilder as given.
            RequestHeaderBuilder.WithHeaderAuthorization(this.Context, scheme, parameter);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderCacheControl(string value)
        {
            RequestHeaderBuilder.WithHeaderCacheControl(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderExpect(string name, string value = null)
        {
            RequestHeaderBuilder.WithHeaderExpect(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderFrom(string value)
        {
            RequestHeaderBuilder.WithHeaderFrom(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderHost(string value)
        {
            RequestHeaderBuilder.WithHeaderHost(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate)
        {
            // A null date is forwarded as is, and RequestHeaderBuilder decides how to treat it.
            RequestHeaderBuilder.WithHeaderIfModifiedSince(this.Context, modifiedDate);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfUnmodifiedSince(this.Context, modifiedDate);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderProxyAuthorization(this.Context, scheme, parameter);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderRange(long? from = null, long? to = null, string unit = "bytes")
        {
            // Both bounds default to null and the unit defaults to "bytes"; all three reach
            // RequestHeaderBuilder untouched.
            RequestHeaderBuilder.WithHeaderRange(this.Context, from, to, unit);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderReferrer(Uri uri)
        {
            // This overload and the string one below both set the referrer; one accepts a Uri and
            // the other raw text.
            RequestHeaderBuilder.WithHeaderReferrer(this.Context, uri);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderReferrer(string value)
        {
            RequestHeaderBuilder.WithHeaderReferrer(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderUserAgent(string value)
        {
            RequestHeaderBuilder.WithHeaderUserAgent(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeader(string name, string value)
        {
            // This general method is the one the conditional WithHeaderIf falls back to.
            RequestHeaderBuilder.WithHeader(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder WithHeaderIf(string name, string value, Func<bool> condition)
        {
            // A null condition counts as false. Otherwise the delegate runs once, here while the
            // chain is built, not when the request is sent. For example, WithHeaderIf("X-Trace",
            // id, () => debug) with debug false leaves the headers unchanged.
            if (condition == null || !condition())
            {
                return this;
            }

            // Delegating to WithHeader means a conditional header is recorded exactly as an
            // unconditional one would be.
            return this.WithHeader(name, value);
        }

        #endregion

        #region IUrlBuilder Methods

        /// <inheritdoc/>
        public IHttpPutBuilder AppendPath(System.Collections.Generic.IEnumerable<string> paths)
        {
            // UrlPathBuilder trims '/' from both ends of each segment, joins them with '/', and
            // appends the result to the path in the shared UriBuilder. A null sequence leaves the
            // URL unchanged.
            UrlPathBuilder.AppendPath(this.Context, paths);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder AppendPath(params string[] paths)
        {
            // A string[] binds to UrlPathBuilder's IEnumerable<string> overload, so ("api/",
            // "/v1") becomes "api/v1" before it is appended.
            UrlPathBuilder.AppendPath(this.Context, paths);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder AppendPath(string path)
        {
            // The text is placed in a new UriBuilder's Path and then appended through the Uri
            // overload.
            UrlPathBuilder.AppendPath(this.Context, path);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder AppendPath(Uri path)
        {
            // Only the AbsolutePath of this Uri is used, so its host and query are dropped. A null
            // Uri is ignored.
            UrlPathBuilder.AppendPath(this.Context, path);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder AppendQueryString(string name, string value)
        {
            // A null name throws ArgumentNullException. Each call adds another parameter to the
            // existing query rather than replacing it, and RequestUri is then rebuilt as a
            // relative path and query.
            UrlQueryStringBuilder.AppendQueryString(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder AppendQueryStringIf(string name, string value, Func<bool> condition)
        {
            // As with WithHeaderIf, a null or false condition returns the builder unchanged, and
            // the condition is evaluated at this point in the chain.
            if (condition == null || !condition())
            {
                return this;
            }

            // Calls the extension directly rather than this.AppendQueryString, with the same
            // effect.
            UrlQueryStringBuilder.AppendQueryString(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpPutBuilder AppendQueryString(NameValueCollection parameters)
        {
            // A null collection is ignored. Every value of every key is appended separately, so a
            // key holding values 1 and 2 yields two parameters with that name.
            UrlQueryStringBuilder.AppendQueryString(this.Context, parameters);
            return this;
        }

        #endregion

        /// <inheritdoc/>
        public Task<TResult> ReadDataWith<TResult>(IContentSerializer serializer)
        {
            // TryAdd leaves in place a deserializer already stored under this key, so the
            // serializer passed here does not displace one set earlier on the same request.
            this.Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return this.SendThenReadData<TResult>();
        }

        /// <inheritdoc/>
        public Task<TResult> ReadDataWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            // Assigned through the indexer, so this choice replaces any stored deserializer. Null
            // settings reuse the shared WebService.Instance.JsonSerializer, while non-null
            // settings get a new JsonContentSerializer for this request only.
            this.Context.RequestMessage.Properties["Response.DeserializerKey"] = jsonSettings == null ? WebService.Instance.JsonSerializer : new JsonContentSerializer { Settings = jsonSettings };
            return this.SendThenReadData<TResult>();
        }

        /// <inheritdoc/>
        public Task<TResult> ReadDataWithXmlSerializer<TResult>()
        {
            // The shared XML serializer is stored with TryAdd, so an earlier deserializer choice
            // is kept.
            this.Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", WebService.Instance.XmlSerializer);
            return this.SendThenReadData<TResult>();
        }

        /// <inheritdoc/>
        public async Task<TResult> ReadDataWith<TResult>(IFormatProvider formatProvider)
        {
            // Routes through ReadWith, which stores the format provider, and returns only the Data
            // of the resulting HttpResponse. ConfigureAwait(false) lets the continuation run
            // without the captured synchronization context.
            var response = await this.ReadWith<TResult>(formatProvider).ConfigureAwait(false);

            return response.Data;
        }

        /// <inheritdoc/>
        public Task<HttpResponseMessage> GetResponse()
        {
            // Passes whatever is stored under the "RetryPolicy" property to the context; this
            // class never writes that key.
            return this.Context.GetResponse(this.Context.RequestMessage.GetProperty<RetryPolicy>("RetryPolicy"));
        }

        /// <inheritdoc/>
        public Task<TResult> ReadData<TResult>()
        {
            return this.SendThenReadData<TResult>();
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> Read<TResult>()
        {
            return this.SendThenRead<TResult>();
        }

        /// <inheritdoc/>
        public Task<TResult> ReadResponse<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse)
        {
            // The caller's delegate receives the raw HttpResponseMessage, and its result becomes
            // the task's result.
            return this.ConsumeRequest(readResponse);
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> ReadWith<TResult>(IContentSerializer serializer)
        {
            // Same TryAdd rule as ReadDataWith: the first deserializer stored for this request is
            // the one that stays.
            this.Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return this.SendThenRead<TResult>();
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> ReadWith<TResult>(IFormatProvider formatProvider)
        {
            // The format provider has its own key, so it can sit alongside a deserializer entry
            // without either replacing the other.
            this.Context.RequestMessage.Properties.TryAdd("Response.FormatProviderKey", formatProvider);
            return this.SendThenRead<TResult>();
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> ReadWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            // Indexer assignment again, so this JSON choice overrides any deserializer recorded
            // earlier in the chain.
            this.Context.RequestMessage.Properties["Response.DeserializerKey"] = jsonSettings == null ? WebService.Instance.JsonSerializer : new JsonContentSerializer { Settings = jsonSettings };

            return this.SendThenRead<TResult>();
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> ReadWithXmlSerializer<TResult>()
        {
            this.Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", WebService.Instance.XmlSerializer);
            return this.SendThenRead<TResult>();
        }

        /// <inheritdoc/>
        public IHttpResponseContentReader DecompressContent<TResult>(CompressionEncodingType encodingtype)
        {
            // Records the response decompression type with TryAdd and narrows the chain to
            // IHttpResponseContentReader, leaving only reading methods.
            this.Context.RequestMessage.Properties.TryAdd("Response.CompressionEncodingTypeKey", encodingtype);
            return this;
        }

        /// <inheritdoc/>
        public async Task ReadResponse(Func<HttpResponseMessage, Task> readResponse)
        {
            // Adapts a delegate that returns no value to the generic ConsumeRequest by wrapping it
            // in one that returns true after awaiting it; the true is discarded.
            await this.ConsumeRequest<bool>(async r =>
            {
                await readResponse(r).ConfigureAwait(false);
                return true;
            });
        }

        /// <inheritdoc/>
        public Task<HttpStatusCode> GetStatusCode()
        {
             // Task.FromResult wraps the status code in a completed task so it fits the
             // Func<HttpResponseMessage, Task<T>> shape that ConsumeRequest takes; nothing here
             // reads the body.
             return this.ConsumeRequest(r => Task.FromResult(r.StatusCode));
        }

        /// <inheritdoc/>
        public IHttpContentCompressionBuilder WithContent(HttpContent content)
        {
            // A ready-made HttpContent is stored under its own key with TryAdd, and the return
            // type narrows the chain to IHttpContentCompressionBuilder.
            this.Context.RequestMessage.Properties.TryAdd("Request.HttpContentKey", content);
            return this;
        }

        /// <inheritdoc/>
        public IHttpObjectCompressionBuilder WithContent<TData>(TData data, IContentSerializer serializer)
        {
            // The serializer is replaced on every call through the indexer, but the object uses
            // TryAdd. A second call therefore takes the new serializer while keeping the first
            // object.
            this.Context.RequestMessage.Properties["Request.SerializerKey"] = serializer;
            this.Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpObjectCompressionBuilder WithContentAsJson<TData>(TData data, JsonSerializerSettings jsonSettings = null)
        {
            // JSON serializer selection follows the same null-or-new rule as the response side:
            // null settings mean the shared serializer.
            this.Context.RequestMessage.Properties["Request.SerializerKey"] = jsonSettings == null ? WebService.Instance.JsonSerializer : new JsonContentSerializer { Settings = jsonSettings };
            this.Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpObjectCompressionBuilder WithContentAsXml<TData>(TData data)
        {
            // The XML serializer always overwrites the serializer key, and the data follows the
            // TryAdd rule.
            this.Context.RequestMessage.Properties["Request.SerializerKey"] = WebService.Instance.XmlSerializer;
            this.Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpStringCompressionBuilder WithContent(string data, string contentType, Encoding encoding)
        {
            // The content type and encoding are overwritten on each call, but the string body is
            // stored only if none is stored yet.
            this.Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            this.Context.RequestMessage.Properties["Request.EncodingTypeKey"] = encoding;
            this.Context.RequestMessage.Properties.TryAdd("Request.StringKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpStreamCompressionBuilder WithContent(byte[] data, string contentType)
        {
            // String, byte array and stream bodies each have their own key, so setting one does
            // not clear another.
            this.Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            this.Context.RequestMessage.Properties.TryAdd("Request.ByteArrayKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpStreamCompressionBuilder WithContent(Stream stream, string contentType)
        {
            // The content type key is shared with the byte-array and string overloads, so the last
            // call's type is the one stored.
            this.Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            this.Context.RequestMessage.Properties.TryAdd("Request.StreamKey", stream);
            return this;
        }

        /// <inheritdoc/>
        public IHttpResponseAfterRequestContent CompressContentUsing(CompressionEncodingType encodingtype)
        {
            // Records the request body compression type with TryAdd and returns the builder as
            // IHttpResponseAfterRequestContent, so response reading is what comes next.
            this.Context.RequestMessage.Properties.TryAdd("Request.CompressionEncodingTypeKey", encodingtype);
            return this;
        }
    }
}
