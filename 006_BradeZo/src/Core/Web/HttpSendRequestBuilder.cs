/*
 * Fluent request builder with the same members and behaviour as HttpPutRequestBuilder, except that
 * its header and URL methods return IHttpSendBuilder. Header calls go to RequestHeaderBuilder, and
 * path and query calls go to UrlPathBuilder and UrlQueryStringBuilder, all working on the shared
 * HttpRequestContext. Body data, serializers, compression and format providers are kept as entries
 * in Context.RequestMessage.Properties under string keys. Some entries are written with TryAdd,
 * which keeps the first value, and others with the indexer, which keeps the last. Methods
 * returning tasks close the chain by calling the inherited SendThenRead, SendThenReadData or
 * ConsumeRequest, or Context.GetResponse.
 */
namespace BradeZo.Core.Web
{
    using System;
    using System.Threading.Tasks;
    using System.Collections.Specialized;
    using System.Net.Http;
    using System.Net;
    using System.IO;
    using System.Text;
    using Newtonsoft.Json;

    /// <summary>
    /// HttpSendRequestBuilder is responsible to help build a Http request
    /// </summary>
    internal class HttpSendRequestBuilder : HttpRequestBuilder<IHttpSendBuilder>, IHttpSendBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HttpSendRequestBuilder"/> class.
        /// </summary>
        /// <param name="context">Context parameters used for http requests.</param>
        public HttpSendRequestBuilder(HttpRequestContext context)
            : base(context)
        {
        }

        #region IHttpRequestHeaderBuilder Methods

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderAccept(string mediaType, double? quality = null)
        {
            // The media type and optional quality are recorded by RequestHeaderBuilder; returning
            // this as IHttpSendBuilder lets the caller keep chaining.
            RequestHeaderBuilder.WithHeaderAccept(this.Context, mediaType, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderAcceptCharset(string value, double? quality = null)
        {
            // A null quality is the default and is passed through as is.
            RequestHeaderBuilder.WithHeaderAcceptCharset(this.Context, value, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderAcceptEncoding(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptEncoding(this.Context, value, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderAcceptLanguage(string value, double? quality = null)
        {
            // Like the other Accept variants, this only forwards the value and quality to the
            // shared header helper.
            RequestHeaderBuilder.WithHeaderAcceptLanguage(this.Context, value, quality);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderAuthorization(string scheme, string parameter = null)
        {
            // The parameter is optional and defaults to null; the scheme and parameter are
            // forwarded unchanged.
            RequestHeaderBuilder.WithHeaderAuthorization(this.Context, scheme, parameter);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderCacheControl(string value)
        {
            RequestHeaderBuilder.WithHeaderCacheControl(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderExpect(string name, string value = null)
        {
            // The name is required and the value is optional, as given to RequestHeaderBuilder.
            RequestHeaderBuilder.WithHeaderExpect(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderFrom(string value)
        {
            RequestHeaderBuilder.WithHeaderFrom(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderHost(string value)
        {
            RequestHeaderBuilder.WithHeaderHost(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate)
        {
            // The nullable date is handed over unchanged, and any handling of null happens in
            // RequestHeaderBuilder.
            RequestHeaderBuilder.WithHeaderIfModifiedSince(this.Context, modifiedDate);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfUnmodifiedSince(this.Context, modifiedDate);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderProxyAuthorization(this.Context, scheme, parameter);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderRange(long? from = null, long? to = null, string unit = "bytes")
        {
            // The defaults are no bounds and the unit "bytes"; none of the three values is checked
            // here.
            RequestHeaderBuilder.WithHeaderRange(this.Context, from, to, unit);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderReferrer(Uri uri)
        {
            // The Uri and string overloads both feed the same referrer header through
            // RequestHeaderBuilder.
            RequestHeaderBuilder.WithHeaderReferrer(this.Context, uri);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderReferrer(string value)
        {
            RequestHeaderBuilder.WithHeaderReferrer(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderUserAgent(string value)
        {
            RequestHeaderBuilder.WithHeaderUserAgent(this.Context, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeader(string name, string value)
        {
            // This is the general header method that WithHeaderIf delegates to.
            RequestHeaderBuilder.WithHeader(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder WithHeaderIf(string name, string value, Func<bool> condition)
        {
            // A null delegate counts as false, and a non-null one is invoked once at this moment.
            // For example, a condition of () => token != null adds the header only if the token
            // was set before this call.
            if (condition == null || !condition())
            {
                return this;
            }

            // Reusing WithHeader keeps the conditional and plain header paths identical.
            return this.WithHeader(name, value);
        }

        #endregion

        #region IUrlBuilder Methods

        /// <inheritdoc/>
        public IHttpSendBuilder AppendPath(System.Collections.Generic.IEnumerable<string> paths)
        {
            // Each segment has '/' trimmed from both ends and is joined with '/' before being
            // appended to the path in the cached UriBuilder. A null sequence is a no-op.
            UrlPathBuilder.AppendPath(this.Context, paths);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder AppendPath(params string[] paths)
        {
            // A params array resolves to UrlPathBuilder's IEnumerable<string> overload, so
            // ("/items/", "42") becomes "items/42".
            UrlPathBuilder.AppendPath(this.Context, paths);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder AppendPath(string path)
        {
            // The string goes into a fresh UriBuilder's Path and is then appended through the Uri
            // overload.
            UrlPathBuilder.AppendPath(this.Context, path);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder AppendPath(Uri path)
        {
            // Only AbsolutePath is used, so any host or query carried by the Uri is lost. A null
            // Uri is skipped.
            UrlPathBuilder.AppendPath(this.Context, path);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder AppendQueryString(string name, string value)
        {
            // A null name throws ArgumentNullException. Parameters accumulate across calls, and
            // RequestUri is reset to the relative path and query after each one.
            UrlQueryStringBuilder.AppendQueryString(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder AppendQueryStringIf(string name, string value, Func<bool> condition)
        {
            // The same null-or-false guard as WithHeaderIf, evaluated while the chain is built.
            if (condition == null || !condition())
            {
                return this;
            }

            // Calls the extension directly; the result is the same as the unconditional
            // AppendQueryString.
            UrlQueryStringBuilder.AppendQueryString(this.Context, name, value);
            return this;
        }

        /// <inheritdoc/>
        public IHttpSendBuilder AppendQueryString(NameValueCollection parameters)
        {
            // A null collection is ignored. Each value of a multi-valued key becomes its own
            // parameter, in the order GetValues returns them.
            UrlQueryStringBuilder.AppendQueryString(this.Context, parameters);
            return this;
        }

        #endregion

        /// <inheritdoc/>
        public Task<TResult> ReadDataWith<TResult>(IContentSerializer serializer)
        {
            // TryAdd keeps any deserializer already stored under "Response.DeserializerKey", so
            // this serializer applies only if none was set before.
            this.Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return this.SendThenReadData<TResult>();
        }

        /// <inheritdoc/>
        public Task<TResult> ReadDataWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            // The indexer overwrites any earlier deserializer. Without settings, the shared
            // WebService.Instance.JsonSerializer is used; with settings, a new
            // JsonContentSerializer is created for this request.
            this.Context.RequestMessage.Properties["Response.DeserializerKey"] = jsonSettings == null ? WebService.Instance.JsonSerializer : new JsonContentSerializer { Settings = jsonSettings };
            return this.SendThenReadData<TResult>();
        }

        /// <inheritdoc/>
        public Task<TResult> ReadDataWithXmlSerializer<TResult>()
        {
            // The shared XML serializer goes in with TryAdd, so an earlier choice wins.
            this.Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", WebService.Instance.XmlSerializer);
            return this.SendThenReadData<TResult>();
        }

        /// <inheritdoc/>
        public async Task<TResult> ReadDataWith<TResult>(IFormatProvider formatProvider)
        {
            // Delegates to ReadWith, which stores the format provider, then unwraps Data.
            // ConfigureAwait(false) avoids resuming on the captured synchronization context.
            var response = await this.ReadWith<TResult>(formatProvider).ConfigureAwait(false);

            return response.Data;
        }

        /// <inheritdoc/>
        public Task<HttpResponseMessage> GetResponse()
        {
            // The retry policy comes from the "RetryPolicy" request property, which nothing in
            // this class sets.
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
            // The delegate is given the raw HttpResponseMessage, and whatever it produces is
            // returned.
            return this.ConsumeRequest(readResponse);
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> ReadWith<TResult>(IContentSerializer serializer)
        {
            // Subject to the same first-value-wins TryAdd rule as ReadDataWith.
            this.Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return this.SendThenRead<TResult>();
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> ReadWith<TResult>(IFormatProvider formatProvider)
        {
            // The format provider has its own key, separate from the deserializer entry.
            this.Context.RequestMessage.Properties.TryAdd("Response.FormatProviderKey", formatProvider);
            return this.SendThenRead<TResult>();
        }

        /// <inheritdoc/>
        public Task<HttpResponse<TResult>> ReadWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            // Indexer assignment means this JSON deserializer replaces an earlier one.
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
        public IHttpContentCompressionBuilder WithContent(HttpContent content)
        {
            // Raw HttpContent is stored with TryAdd, and the return type limits the next call to
            // the compression stage.
            this.Context.RequestMessage.Properties.TryAdd("Request.HttpContentKey", content);
            return this;
        }

        /// <inheritdoc/>
        public IHttpObjectCompressionBuilder WithContent<TData>(TData data, IContentSerializer serializer)
        {
            // The serializer is overwritten each time but the object is kept from the first call,
            // because only the serializer uses the indexer.
            this.Context.RequestMessage.Properties["Request.SerializerKey"] = serializer;
            this.Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpObjectCompressionBuilder WithContentAsJson<TData>(TData data, JsonSerializerSettings jsonSettings = null)
        {
            // Null settings reuse the shared JSON serializer; otherwise a new
            // JsonContentSerializer carries the given settings.
            this.Context.RequestMessage.Properties["Request.SerializerKey"] = jsonSettings == null ? WebService.Instance.JsonSerializer : new JsonContentSerializer { Settings = jsonSettings };
            this.Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpObjectCompressionBuilder WithContentAsXml<TData>(TData data)
        {
            // The XML serializer always replaces the stored serializer, and the data is added only
            // if absent.
            this.Context.RequestMessage.Properties["Request.SerializerKey"] = WebService.Instance.XmlSerializer;
            this.Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpStringCompressionBuilder WithContent(string data, string contentType, Encoding encoding)
        {
            // The content type and encoding take the latest values, while the string body keeps
            // the first one stored.
            this.Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            this.Context.RequestMessage.Properties["Request.EncodingTypeKey"] = encoding;
            this.Context.RequestMessage.Properties.TryAdd("Request.StringKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpStreamCompressionBuilder WithContent(byte[] data, string contentType)
        {
            // Byte-array, string and stream bodies live under different keys, so one does not
            // remove another.
            this.Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            this.Context.RequestMessage.Properties.TryAdd("Request.ByteArrayKey", data);
            return this;
        }

        /// <inheritdoc/>
        public IHttpStreamCompressionBuilder WithContent(Stream stream, string contentType)
        {
            // Shares the content type key with the other raw-body overloads, so the most recent
            // type is the one kept.
            this.Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            this.Context.RequestMessage.Properties.TryAdd("Request.StreamKey", stream);
            return this;
        }

        /// <inheritdoc/>
        public async Task ReadResponse(Func<HttpResponseMessage, Task> readResponse)
        {
            // Wraps a delegate with no result so it fits the generic ConsumeRequest; the returned
            // true only satisfies the type and is dropped.
            await this.ConsumeRequest<bool>(async r =>
            {
                await readResponse(r).ConfigureAwait(false);
                return true;
            });
        }

        /// <inheritdoc/>
        public Task<HttpStatusCode> GetStatusCode()
        {
             // Task.FromResult turns the status code into a completed task matching
             // ConsumeRequest's delegate type; the body is left unread.
             return this.ConsumeRequest(r => Task.FromResult(r.StatusCode));
        }

        /// <inheritdoc/>
        public IHttpResponseContentReader DecompressContent<TResult>(CompressionEncodingType encodingtype)
        {
            // Stores the response decompression type with TryAdd and narrows the chain to
            // IHttpResponseContentReader.
            this.Context.RequestMessage.Properties.TryAdd("Response.CompressionEncodingTypeKey", encodingtype);
            return this;
        }

        /// <inheritdoc/>
        public IHttpResponseAfterRequestContent CompressContentUsing(CompressionEncodingType encodingtype)
        {
            // The request compression type is stored with TryAdd, and the builder is returned as
            // IHttpResponseAfterRequestContent for the response stage.
            this.Context.RequestMessage.Properties.TryAdd("Request.CompressionEncodingTypeKey", encodingtype);
            return this;
        }
    }
}
