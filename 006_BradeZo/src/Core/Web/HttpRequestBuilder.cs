/*
 * Holds the request state and the send pipeline behind the fluent HTTP builders.
 * HttpRequestContext keeps one HttpClient and one stored HttpRequestMessage, whose Properties
 * dictionary carries each option: retry, cancellation, completion option, body sources,
 * serializers and URI builder. The builder methods only add entries there. At send time,
 * ConsumeRequest wraps ConsumeRequestCore in the retry policy, and ConsumeRequestCore calls
 * GetResponse. GetResponseCore then builds a fresh message from the stored one through
 * PrepareRequest and BuildRequestContent, and sends it. HttpResponse carries the deserialized body
 * with its headers and status code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	[DebuggerTypeProxy(typeof(HttpRequestBuilder<>.BuilderDebugView))]
	[DebuggerDisplay("{DebuggerDisplay,nq}")]
	internal abstract class HttpRequestBuilder<TBuilder> where TBuilder : class, IHttpRequestBuilder<TBuilder>
	{
		#region Debugger
		private string DebuggerDisplay
		{
			get
			{
				var display = GetType().Name;
				// Removes the four-character prefix and everything from "Request" onward. For
				// HttpDeleteRequestBuilder, "Request" starts at index 10, so Substring(4, 6)
				// yields "Delete" and the display reads "Delete request ON" followed by the URI.
				display = display.Substring(4, display.IndexOf("Request") - 4);

				var uriB = new UriBuilder(Context?.HttpClient?.BaseAddress);
				uriB.Path = Context?.RequestMessage?.RequestUri?.OriginalString;

				return string.Format("{0} request ON {1}", display, uriB.Uri);
			}
		}

		private sealed class BuilderDebugView
		{
			private HttpRequestBuilder<TBuilder> _Builder;

			public BuilderDebugView(HttpRequestBuilder<TBuilder> builder)
			{
				_Builder = builder;
			}

			public Uri Uri
			{
				get
				{
					var uriB = new UriBuilder(_Builder.Context.HttpClient.BaseAddress);
					uriB.Path = _Builder.Context.RequestMessage.RequestUri.OriginalString;

					return uriB.Uri;
				}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
			public HttpClient UsedHttpClient
			{
				get { return _Builder.Context.HttpClient; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
			public HttpRequestMessage HttpRequestMessage
			{
				get { return _Builder.Context.RequestMessage; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
			public string[] FluentProperties
			{
				get
				{
					// Each stored option is shown as a "key: value" string, and RootHidden lists
					// them directly under the builder.
					return _Builder.Context.RequestMessage.Properties.Select(kvp => $"{kvp.Key}: {kvp.Value}").ToArray();
				}
			}
		}
		#endregion

		public HttpRequestContext Context { get; }

		protected HttpRequestBuilder(HttpRequestContext context)
		{
			Context = context;
		}

		/// <summary>
		/// Only sets a flag. ConsumeRequestCore reads it once the response arrives and throws for a
		/// non-success code before the reader runs.
		/// </summary>
		public TBuilder EnsureSuccessStatusCode()
		{
			Context.RequestMessage.Properties.TryAdd("EnsureSuccessStatusCode", true);
			return this as TBuilder;
		}

		public TBuilder WithCancellationToken(System.Threading.CancellationToken token)
		{
			Context.RequestMessage.Properties.TryAdd("CancellationTokenKey", token);
			return this as TBuilder;
		}

		public TBuilder WithCompletionOption(HttpCompletionOption option)
		{
			Context.RequestMessage.Properties.TryAdd("HttpCompletionOptionKey", option);
			return this as TBuilder;
		}

		/// <summary>
		/// Every option goes through TryAdd, so only the first call for a key takes effect.
		/// WithRetry(3) followed by WithRetry(5) keeps the three-try policy.
		/// </summary>
		public TBuilder WithRetry(uint tryCount, int delayInMilliseconds = 1000)
		{
			Context.RequestMessage.Properties.TryAdd("RetryPolicy", new RetryPolicy(tryCount, delayInMilliseconds));
			return this as TBuilder;
		}

		public TBuilder ByPassGlobalInternetRestriction()
		{
			Context.RequestMessage.Properties.TryAdd("ByPassGlobalInternetRestriction", true);
			return this as TBuilder;
		}

		internal Task<TResult> ConsumeRequest<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse)
		{
			try
			{
				// With no policy the pipeline runs once. With a policy, ManageRetry gets a
				// delegate that reruns the whole send, status check and read for each attempt,
				// plus a readable description of the request.
				var policyR = Context.RequestMessage.GetProperty<RetryPolicy>("RetryPolicy");
				if (policyR == null)
				{
					return ConsumeRequestCore(readResponse);
				}
				else
				{
					return policyR.ManageRetry(async () => await ConsumeRequestCore(readResponse).ConfigureAwait(false)
					, Context.RequestMessage.ToReadableString(Context.HttpClient.BaseAddress));
				}
			}
			finally
			{
				Context.RequestMessage?.Content?.Dispose();
				Context.RequestMessage.Dispose();
			}
		}

		internal async Task<TResult> ConsumeRequestCore<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse)
		{
			// Prevent dispoing of the stream - It shall be consume by the caller to not mess with Garbage Collector
			var disposeResponse = true;
			// The match is exact, so a TResult of MemoryStream or any other derived stream type
			// still has its response disposed.
			if (typeof(Stream) == typeof(TResult) || typeof(HttpResponse<Stream>) == typeof(TResult))
			{
				disposeResponse = false;
			}

			HttpResponseMessage response = null;
			try
			{
				// Get response
				response = await Context.GetResponse().ConfigureAwait(false);

				// Ensure Success status code
				if (Context.RequestMessage.GetProperty<bool>("EnsureSuccessStatusCode"))
				{
					// Throws HttpRequestException before readResponse runs; the finally block
					// below still disposes the response.
					response.EnsureSuccessStatusCode();
				}

				// Consume response
				return await readResponse(response).ConfigureAwait(false);
			}
			finally
			{
				if (disposeResponse)
					response?.Dispose();
			}
		}

		/// <summary>
		/// Data stays default(TResult) when the status code is not a success or the body cannot be
		/// deserialized. StatusCode and headers still describe the actual response, so callers can
		/// tell the cases apart.
		/// </summary>
		internal Task<HttpResponse<TResult>> SendThenRead<TResult>()
		{
			return ConsumeRequest(async response =>
			{
				var result = default(TResult);
				if (response.IsSuccessStatusCode)
				{
					try
					{
						result = await response.DeserializeAsync<TResult>().ConfigureAwait(false);
					}
					catch (Exception e)
					{
						// On successful status code, if the response cannot be deserialized - Skip error
						Framework.Logger.Debug("Cannot deserialize response body: " + e.Message);
					}
				}

				return new HttpResponse<TResult>(result, response.GetHeaders(), response.StatusCode);
			});
		}

		/// <summary>
		/// Returns only the body, so a default value cannot be told apart from a failed status or a
		/// failed deserialization.
		/// </summary>
		internal Task<TResult> SendThenReadData<TResult>()
		{
			return ConsumeRequest(async response =>
			{
				if (response.IsSuccessStatusCode)
				{
					try
					{
						return await response.DeserializeAsync<TResult>().ConfigureAwait(false);
					}
					catch (Exception e)
					{
						// On successful status code, if the response cannot be deserialized - Skip error
						Framework.Logger.Debug("Cannot deserialize response body: " + e.Message);
					}
				}
				return default(TResult);
			});
		}
	}

	internal class HttpRequestContext
	{
		internal HttpClient HttpClient { get; }
		internal HttpRequestMessage RequestMessage { get; }

		public HttpRequestContext(HttpClient httpClient, HttpMethod method)
		{
			HttpClient = httpClient;
			RequestMessage = new HttpRequestMessage { Method = method };
		}

		#region With response
		public Task<HttpResponseMessage> GetResponse(RetryPolicy retryPolicy = null)
		{
			if (retryPolicy == null)
				return GetResponseCore();

			// Retries only the send itself; no reader runs inside the policy on this path.
			return retryPolicy.ManageRetry(GetResponseCore, RequestMessage.ToReadableString(HttpClient.BaseAddress));
		}

		private async Task<HttpResponseMessage> GetResponseCore()
		{
			// The prepared copy is disposed after each attempt while the stored RequestMessage
			// stays intact, so the next attempt can rebuild from it.
			using (var requestMessage = await PrepareRequest().ConfigureAwait(false))
			{
				var completionOption = requestMessage.GetProperty<HttpCompletionOption>("HttpCompletionOptionKey");
				var cancellationToken = requestMessage.GetProperty<System.Threading.CancellationToken>("CancellationTokenKey");

				try
				{
					return await HttpClient.SendAsync(requestMessage, completionOption, cancellationToken).ConfigureAwait(false);
				}
				finally
				{
					// Content shared with the stored message outlives this copy, so a retry can send it again.
					if (requestMessage.Content != null && (requestMessage.Content == RequestMessage.Content || requestMessage.Content == requestMessage.GetProperty<HttpContent>("Request.HttpContentKey")))
						requestMessage.Content = null;
				}
			}
		}

		private async Task<HttpRequestMessage> PrepareRequest()
		{
			// A new message is built for each attempt because HttpClient does not accept the same
			// HttpRequestMessage for a second send. Properties and headers are copied from the
			// stored message.
			var preparedRequest = new HttpRequestMessage(RequestMessage.Method, RequestMessage.RequestUri);
			RequestMessage.Properties.CopyTo(preparedRequest.Properties);
			RequestMessage.CopyHeaders(preparedRequest);

			// If required, add accept header
			if (preparedRequest.TryGetProperty<IContentSerializer>("Response.DeserializerKey", out var deserializer))
			{
				var jsonReponseType = new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(deserializer.ContentType);
				preparedRequest.Headers.Accept.Add(jsonReponseType);
			}

			// If required, build URI
			var uri = preparedRequest.GetProperty<UriBuilder>("UriBuilderKey")?.Uri ?? preparedRequest.RequestUri;
			// Only the path and query are kept, as a relative URI that HttpClient resolves against
			// its BaseAddress. For example, an absolute URI with path /api/items and query ?id=3
			// becomes /api/items?id=3.
			preparedRequest.RequestUri = new Uri(uri.PathAndQuery, UriKind.Relative);

			// If required, add Request content
			var requestContent = await BuildRequestContent(preparedRequest).ConfigureAwait(false);

			// If required, compress the request
			if (preparedRequest.IsPropertySet("Request.CompressionEncodingTypeKey"))
			{
				var compressionType = preparedRequest.GetProperty<CompressionEncodingType>("Request.CompressionEncodingTypeKey");

				string encodeType;
				// Deflate maps to "deflate" and Gzip to "gzip". Any other value throws before the
				// request is sent.
				switch (compressionType)
				{
					case CompressionEncodingType.Deflate:
						encodeType = "deflate";
						break;
					case CompressionEncodingType.Gzip:
						encodeType = "gzip";
						break;
					default:
						throw new ArgumentOutOfRangeException("This CompressionEncodingType is not yet managed");
				}

				// Wraps whatever content was built, including null, so compression applies the
				// same way to every body source.
				requestContent = new CompressedContent(requestContent, encodeType);
			}
			preparedRequest.Content = requestContent;

			return preparedRequest;
		}

		/// <summary>
		/// Checks the body sources in a fixed order and returns the first found: the stored
		/// message's own content, then the HttpContentKey property, then a string, then bytes or a
		/// stream, then an object to serialize. If none is set, it returns null.
		/// </summary>
		private async Task<HttpContent> BuildRequestContent(HttpRequestMessage requestMessage)
		{
			// GET never carries a body, even when content properties were set.
			if (requestMessage.Method == HttpMethod.Get)
				return null;


			// Prioriaze given content object over constructed one
			if (RequestMessage.Content != null)
			{
				return RequestMessage.Content;
			}

			// Then prioritaze direct content
			var httpContent = requestMessage.GetProperty<HttpContent>("Request.HttpContentKey");
			if (httpContent != null)
			{
				return httpContent;
			}

			// As last resort, build HttpContent
			var stringContent = requestMessage.GetProperty<string>("Request.StringKey");
			if (stringContent != null)
			{
				var contentType = requestMessage.GetProperty<string>("Request.ContentTypeKey");
				var encoding = requestMessage.GetProperty<System.Text.Encoding>("Request.EncodingTypeKey");
				return new StringContent(stringContent, encoding, contentType);
			}

			// Then bytes or a stream, with the content type given beside them
			var byteArrayContent = requestMessage.GetProperty<byte[]>("Request.ByteArrayKey");
			var streamContent = requestMessage.GetProperty<Stream>("Request.StreamKey");
			if (byteArrayContent != null || streamContent != null)
			{
				// When both bytes and a stream are set, the bytes are used.
				var content = byteArrayContent != null ? (HttpContent)new ByteArrayContent(byteArrayContent) : new StreamContent(streamContent);
				var contentType = requestMessage.GetProperty<string>("Request.ContentTypeKey");
				if (contentType != null)
					content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(contentType);
				return content;
			}

			// Last but not least - Serializable object
			var objContent = requestMessage.GetProperty<object>("Request.ObjectKey");
			if (objContent != null)
			{
				// An object body requires a serializer stored under Request.SerializerKey; without
				// one, the Serialize call fails on null.
				var serializer = requestMessage.GetProperty<IContentSerializer>("Request.SerializerKey");
				var content = await serializer.Serialize(objContent).ConfigureAwait(false);
				return content;
			}

			// No request content
			return null;
		}
		#endregion

		/// <summary>
		/// Picks the builder class from the stored HTTP method. HEAD, GET, POST, PUT and DELETE are
		/// mapped, and any other method, such as PATCH, throws NotImplementedException.
		/// </summary>
		public IHttpRequestBuilder GetBuilder()
		{
			if (RequestMessage.Method == HttpMethod.Head)
			{
				return new HttpHeadRequestBuilder(this);
			}
			else if (RequestMessage.Method == HttpMethod.Get)
			{
				return new HttpGetRequestBuilder(this);
			}
			else if (RequestMessage.Method == HttpMethod.Post)
			{
				return new HttpPostRequestBuilder(this);
			}
			else if (RequestMessage.Method == HttpMethod.Put)
			{
				return new HttpPutRequestBuilder(this);
			}
			else if (RequestMessage.Method == HttpMethod.Delete)
			{
				return new HttpDeleteRequestBuilder(this);
			}
			throw new NotImplementedException("Fluent builder does not yet exists");
		}
	}

	/// <summary>
	/// Data is default(TData) when the status code was not a success or the body could not be read,
	/// while Headers and StatusCode always come from the response.
	/// </summary>
	public sealed class HttpResponse<TData>
	{
		public TData Data { get; }

		public System.Collections.Specialized.NameValueCollection Headers { get; }
		public System.Net.HttpStatusCode StatusCode { get; }
		public bool IsSuccessStatusCode => StatusCode.IsSuccessStatusCode();

		internal HttpResponse(TData result, System.Collections.Specialized.NameValueCollection headers, System.Net.HttpStatusCode statusCode)
		{
			Data = result;
			Headers = headers;
			StatusCode = statusCode;
		}
	}
}
