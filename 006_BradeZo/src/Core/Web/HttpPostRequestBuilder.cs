/*
 * Builds and sends a POST request. Besides the header, path, query and response-reading calls it
 * shares with the GET builder, it accepts a request body in several forms. Each WithContent
 * overload only stores the payload and its settings in the request message's Properties under its
 * own key, such as "Request.ObjectKey" or "Request.StreamKey", then returns this typed as a
 * narrower compression builder. CompressContentUsing records an encoding and returns a reader
 * interface. All of this state sits on the shared HttpRequestContext, so body, headers and
 * response options must be set before a Read*, GetResponse, ReadResponse or GetStatusCode call
 * hands off to the base class helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BradeZo.Core.Web
{
    /// <summary>
    /// One object plays every stage of the chain. The narrower interfaces returned by the content
    /// methods limit which calls the caller sees next; they are not separate objects.
    /// </summary>
    internal class HttpPostRequestBuilder : HttpRequestBuilder<IHttpPostBuilder>, IHttpPostBuilder
    {
        /// <summary>
        /// The base class keeps the context as Context, so body, headers and response options
        /// written by different calls all land on the same request message.
        /// </summary>
        public HttpPostRequestBuilder(HttpRequestContext context) : base(context)
        {
        }

        public IHttpPostBuilder WithHeaderAccept(string mediaType, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAccept(Context, mediaType, quality);
            return this;
        }

        public IHttpPostBuilder WithHeaderAcceptCharset(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptCharset(Context, value, quality);
            return this;
        }

        public IHttpPostBuilder WithHeaderAcceptEncoding(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptEncoding(Context, value, quality);
            return this;
        }

        public IHttpPostBuilder WithHeaderAcceptLanguage(string value, double? quality = null)
        {
            RequestHeaderBuilder.WithHeaderAcceptLanguage(Context, value, quality);
            return this;
        }

        public IHttpPostBuilder WithHeaderAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderAuthorization(Context, scheme, parameter);
            return this;
        }

        public IHttpPostBuilder WithHeaderCacheControl(string value)
        {
            RequestHeaderBuilder.WithHeaderCacheControl(Context, value);
            return this;
        }

        public IHttpPostBuilder WithHeaderExpect(string name, string value = null)
        {
            RequestHeaderBuilder.WithHeaderExpect(Context, name, value);
            return this;
        }

        public IHttpPostBuilder WithHeaderFrom(string value)
        {
            RequestHeaderBuilder.WithHeaderFrom(Context, value);
            return this;
        }

        public IHttpPostBuilder WithHeaderHost(string value)
        {
            RequestHeaderBuilder.WithHeaderHost(Context, value);
            return this;
        }

        public IHttpPostBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfModifiedSince(Context, modifiedDate);
            return this;
        }

        public IHttpPostBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate)
        {
            RequestHeaderBuilder.WithHeaderIfUnmodifiedSince(Context, modifiedDate);
            return this;
        }

        public IHttpPostBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null)
        {
            RequestHeaderBuilder.WithHeaderProxyAuthorization(Context, scheme, parameter);
            return this;
        }

        /// <summary>
        /// The defaults are written as plain null here rather than default(long?), which is the
        /// same value. All three arguments pass to RequestHeaderBuilder unchanged.
        /// </summary>
        public IHttpPostBuilder WithHeaderRange(long? from = null, long? to = null, string unit = "bytes")
        {
            RequestHeaderBuilder.WithHeaderRange(Context, from, to, unit);
            return this;
        }

        public IHttpPostBuilder WithHeaderReferrer(Uri uri)
        {
            RequestHeaderBuilder.WithHeaderReferrer(Context, uri);
            return this;
        }

        public IHttpPostBuilder WithHeaderReferrer(string value)
        {
            RequestHeaderBuilder.WithHeaderReferrer(Context, value);
            return this;
        }

        public IHttpPostBuilder WithHeaderUserAgent(string value)
        {
            RequestHeaderBuilder.WithHeaderUserAgent(Context, value);
            return this;
        }

        public IHttpPostBuilder WithHeader(string name, string value)
        {
            RequestHeaderBuilder.WithHeader(Context, name, value);
            return this;
        }

        public IHttpPostBuilder WithHeaderIf(string name, string value, Func<bool> condition)
        {
            // A null condition counts as false, and the delegate runs once at this call rather
            // than at send time.
            if (condition == null || !condition())
                return this;

            return WithHeader(name, value);
        }

        public IHttpPostBuilder AppendPath(IEnumerable<string> paths)
        {
            UrlPathBuilder.AppendPath(Context, paths);
            return this;
        }

        public IHttpPostBuilder AppendPath(params string[] paths)
        {
            UrlPathBuilder.AppendPath(Context, paths);
            return this;
        }

        public IHttpPostBuilder AppendPath(string path)
        {
            UrlPathBuilder.AppendPath(Context, path);
            return this;
        }

        public IHttpPostBuilder AppendPath(Uri path)
        {
            UrlPathBuilder.AppendPath(Context, path);
            return this;
        }

        public IHttpPostBuilder AppendQueryString(string name, string value)
        {
            UrlQueryStringBuilder.AppendQueryString(Context, name, value);
            return this;
        }

        public IHttpPostBuilder AppendQueryStringIf(string name, string value, Func<bool> condition)
        {
            // Same rule: a null or false condition skips the query parameter.
            if (condition == null || !condition())
                return this;

            UrlQueryStringBuilder.AppendQueryString(Context, name, value);
            return this;
        }

        public IHttpPostBuilder AppendQueryString(NameValueCollection parameters)
        {
            UrlQueryStringBuilder.AppendQueryString(Context, parameters);
            return this;
        }

        public Task<TResult> ReadDataWith<TResult>(IContentSerializer serializer)
        {
            // TryAdd keeps any deserializer already stored under this key, so an earlier choice on
            // this request takes precedence.
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return SendThenReadData<TResult>();
        }

        public Task<TResult> ReadDataWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            // The indexer overwrites any stored deserializer. Null settings select the shared
            // WebService.Instance JSON serializer, and any other settings get a new
            // JsonContentSerializer.
            Context.RequestMessage.Properties["Response.DeserializerKey"] =
                jsonSettings == null
                    ? WebService.Instance.JsonSerializer
                    : (IContentSerializer) new JsonContentSerializer {Settings = jsonSettings};
            return SendThenReadData<TResult>();
        }

        public Task<TResult> ReadDataWithXmlSerializer<TResult>()
        {
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", WebService.Instance.XmlSerializer);
            return SendThenReadData<TResult>();
        }

        public async Task<TResult> ReadDataWith<TResult>(IFormatProvider formatProvider)
        {
            // Reuses ReadWith so the format provider is stored under its key, then returns only
            // Data from the wrapper.
            var response = await ReadWith<TResult>(formatProvider).ConfigureAwait(false);
            return response.Data;
        }

        public Task<HttpResponseMessage> GetResponse()
        {
            // Passes the RetryPolicy stored under "RetryPolicy" to Context.GetResponse and returns
            // the raw HttpResponseMessage, bypassing ConsumeRequest.
            return Context.GetResponse(Context.RequestMessage.GetProperty<RetryPolicy>("RetryPolicy"));
        }

        public Task<TResult> ReadData<TResult>()
        {
            return SendThenReadData<TResult>();
        }

        public Task<TResult> ReadResponse<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse)
        {
            // ConsumeRequest supplies the response to the delegate and returns its result.
            return ConsumeRequest(readResponse);
        }

        public Task<HttpResponse<TResult>> Read<TResult>()
        {
            return SendThenRead<TResult>();
        }

        public Task<HttpResponse<TResult>> ReadWith<TResult>(IContentSerializer serializer)
        {
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", serializer);
            return SendThenRead<TResult>();
        }

        public Task<HttpResponse<TResult>> ReadWith<TResult>(IFormatProvider formatProvider)
        {
            Context.RequestMessage.Properties.TryAdd("Response.FormatProviderKey", formatProvider);
            return SendThenRead<TResult>();
        }

        public Task<HttpResponse<TResult>> ReadWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null)
        {
            Context.RequestMessage.Properties["Response.DeserializerKey"] =
                jsonSettings == null
                    ? WebService.Instance.JsonSerializer
                    : (IContentSerializer) new JsonContentSerializer {Settings = jsonSettings};
            return SendThenRead<TResult>();
        }

        public Task<HttpResponse<TResult>> ReadWithXmlSerializer<TResult>()
        {
            Context.RequestMessage.Properties.TryAdd("Response.DeserializerKey", WebService.Instance.XmlSerializer);
            return SendThenRead<TResult>();
        }
        
        public IHttpResponseContentReader DecompressContent<TResult>(CompressionEncodingType encodingtype)
        {
            // Records the response-side decompression type with TryAdd, so the first value set
            // wins. Nothing is sent until a reading method is called on the returned reader.
            Context.RequestMessage.Properties.TryAdd("Response.CompressionEncodingTypeKey", encodingtype);
            return this;
        }

        public async Task ReadResponse(Func<HttpResponseMessage, Task> readResponse)
        {
            // The plain-Task delegate is wrapped in one that returns true to fit the generic
            // ConsumeRequest, and the true is discarded.
            await ConsumeRequest(async r =>
            {
                await readResponse(r).ConfigureAwait(false);
                return true;
            });
        }

        public Task<HttpStatusCode> GetStatusCode()
        {
            // Task.FromResult wraps the synchronously read status code to match ConsumeRequest's
            // delegate shape.
            return ConsumeRequest(r => Task.FromResult(r.StatusCode));
        }

        public IHttpContentCompressionBuilder WithContent(HttpContent content)
        {
            // The content is stored only if nothing is already under this key. The other body
            // forms use different keys, so they do not replace it.
            Context.RequestMessage.Properties.TryAdd("Request.HttpContentKey", content);
            return this;
        }

        public IHttpObjectCompressionBuilder WithContent<TData>(TData data, IContentSerializer serializer)
        {
            // The serializer is overwritten on every call, but the object uses TryAdd. Calling
            // WithContent(a, s1) and then WithContent(b, s2) therefore leaves a stored together
            // with s2.
            Context.RequestMessage.Properties["Request.SerializerKey"] = serializer;
            Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        public IHttpObjectCompressionBuilder WithContentAsJson<TData>(TData data, JsonSerializerSettings jsonSettings = null)
        {
            // Null settings choose the shared WebService.Instance JSON serializer, and other
            // settings get a new JsonContentSerializer. As in the overload above, the serializer
            // is replaced while an object that is already stored stays.
            Context.RequestMessage.Properties["Request.SerializerKey"] =
                jsonSettings == null
                    ? WebService.Instance.JsonSerializer
                    : (IContentSerializer)new JsonContentSerializer { Settings = jsonSettings };
            Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        public IHttpObjectCompressionBuilder WithContentAsXml<TData>(TData data)
        {
            // The XML serializer is also stored under "Request.SerializerKey", so it replaces a
            // JSON or custom serializer set earlier on this request.
            Context.RequestMessage.Properties["Request.SerializerKey"] = WebService.Instance.XmlSerializer;
            Context.RequestMessage.Properties.TryAdd("Request.ObjectKey", data);
            return this;
        }

        public IHttpStringCompressionBuilder WithContent(string data, string contentType, Encoding encoding)
        {
            // Content type and encoding are replaced on each call, but the string uses TryAdd. A
            // second call therefore keeps the first string with the newer type and encoding.
            Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            Context.RequestMessage.Properties["Request.EncodingTypeKey"] = encoding;
            Context.RequestMessage.Properties.TryAdd("Request.StringKey", data);
            return this;
        }

        public IHttpStreamCompressionBuilder WithContent(byte[] data, string contentType)
        {
            // "Request.ContentTypeKey" is shared with the string and stream overloads, so
            // whichever of them runs last sets the content type.
            Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            Context.RequestMessage.Properties.TryAdd("Request.ByteArrayKey", data);
            return this;
        }

        public IHttpStreamCompressionBuilder WithContent(Stream stream, string contentType)
        {
            Context.RequestMessage.Properties["Request.ContentTypeKey"] = contentType;
            // The stream is only stored here, not read. Its position and whether it is still open
            // when the request is built are whatever the caller leaves them.
            Context.RequestMessage.Properties.TryAdd("Request.StreamKey", stream);
            return this;
        }

        public IHttpResponseAfterRequestContent CompressContentUsing(CompressionEncodingType encodingtype)
        {
            // Uses the request-side compression key, separate from the
            // "Response.CompressionEncodingTypeKey" set by DecompressContent, so request and
            // response compression are chosen independently. TryAdd keeps the first encoding set.
            Context.RequestMessage.Properties.TryAdd("Request.CompressionEncodingTypeKey", encodingtype);
            return this;
        }
    }
}
