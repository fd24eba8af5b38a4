/*
 * Describes how to build an HttpClient: target address, primary handler, extra delegating
 * handlers, default headers and timeout. BuildClient chains the mandatory handlers from
 * WebService.Instance, then this config's own handlers, in front of the primary handler, and
 * applies base address, headers and timeout to the new client. GetId condenses the same settings
 * into a string key. The internal copy constructor yields a copy with its own handler registry and
 * header collection.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Represents a configuration for HttpClient.
	/// </summary>
	public class HttpClientConfig : IPipelineHandlerBuilder
	{
		/// <summary>
		/// Shared instance with no address, so its BaseUri is null and its GetId starts with
		/// "Default".
		/// </summary>
		internal static readonly HttpClientConfig DefaultHttpClientConfig = new HttpClientConfig((Uri)null);

		private Func<HttpMessageHandler> _PrimaryHandler;
		/// <summary>
		/// Kept beside the factory because only the type's name, not the factory, can go into
		/// GetId.
		/// </summary>
		private Type _PrimaryHandlerType;



		public HttpClientConfig(Uri uri = null)
		{
			Uri = uri;
			BaseUri = uri?.GetBaseUri();
			_PrimaryHandlerType = typeof(DefaultPrimaryHandler);
			_PrimaryHandler = () => new DefaultPrimaryHandler();
			AdditionalHandlers = new HandlerRegistry();
			DefaultHeaders = new NameValueCollection();
		}

		internal HttpClientConfig(HttpClientConfig config)
		{
			Uri = config.Uri;
			BaseUri = config.BaseUri;
			_PrimaryHandlerType = config._PrimaryHandlerType;
			_PrimaryHandler = config._PrimaryHandler;
			AdditionalHandlers = new HandlerRegistry(config.AdditionalHandlers);
			DefaultHeaders = new NameValueCollection(config.DefaultHeaders);
			Timeout = config.Timeout;
		}

		public Uri Uri { get; }
		public void SetPrimaryHandler<T>(Func<T> factory) where T : HttpMessageHandler
		{
			// Uses the factory's declared return type, so GetId reflects the concrete primary
			// handler type named in the lambda.
			_PrimaryHandlerType = factory.Method.ReturnType;
			_PrimaryHandler = factory;
		}

		public HandlerRegistry AdditionalHandlers { get; }
		public NameValueCollection DefaultHeaders { get; }
		internal Uri BaseUri { get; }
		public TimeSpan? Timeout { get; set; }

		internal string GetId()
		{
			var builder = new StringBuilder();
			builder.Append(BaseUri?.Authority ?? "Default");
			if (Timeout.HasValue)
				builder.Append(Timeout.Value.TotalMilliseconds);

			string handlerNames = string.Join(",", AdditionalHandlers.GetRegisteredTypes().Select(t => t.Name));
			// Header names and their values both go into the id.
			string defaultHeaders = string.Join(",", DefaultHeaders.AllKeys.Select(k => k + "=" + string.Join(";", DefaultHeaders.GetValues(k) ?? new string[0])));

			using (MD5 md5 = MD5.Create())
			{
				var data = string.Format("{0} {1} {2} {3}", builder, _PrimaryHandlerType.Name, handlerNames, defaultHeaders);
				// The 16-byte MD5 hash is appended as 32 uppercase hex digits after the readable
				// prefix, e.g. "example.org30000" for a 30-second timeout, followed by the hash of
				// the full settings string.
				foreach (byte subB in md5.ComputeHash(Encoding.UTF8.GetBytes(data)))
				{
					builder.Append(subB.ToString("X2"));
				}
			}
			
			return builder.ToString();
		}

		internal DisposeCheckerHttpClient BuildClient()
		{
			var pipeline = ((IPipelineHandlerBuilder)this).CreatePipelineHandler();
			var client = new DisposeCheckerHttpClient(pipeline);
			if (BaseUri != null)
			{
				client.BaseAddress = BaseUri;
			}

			// Keys lists each name once and GetValues returns every value added under it, so each
			// value becomes a separate header value.
			foreach (var key in DefaultHeaders.Keys)
			{
				foreach (var item in DefaultHeaders.GetValues((string)key))
				{
					client.DefaultRequestHeaders.Add((string)key, item);
				}
			}

			if (Timeout.HasValue)
				client.Timeout = Timeout.Value;

			return client;
		}

		public static implicit operator HttpClientConfig(Uri baseUri)
		{
			return new HttpClientConfig(baseUri);
		}

		#region Private Methods

		HttpMessageHandler IPipelineHandlerBuilder.CreatePipelineHandler()
		{
			// Each call runs every factory again, so each built client gets fresh handler
			// instances.
			return CreateHandlerPipeline(_PrimaryHandler(), WebService.Instance.MandatoryHandlers.ResolveAll(), AdditionalHandlers.ResolveAll());
		}

		private static HttpMessageHandler CreateHandlerPipeline(HttpMessageHandler primaryHandler, System.Collections.Generic.IEnumerable<DelegatingHandler> mandatoryHandlers, System.Collections.Generic.IEnumerable<DelegatingHandler> additionalHandlers)
		{
			if (primaryHandler == null)
				throw new ArgumentNullException("primaryHandler");
			if (mandatoryHandlers == null)
				throw new ArgumentNullException("mandatoryHandlers");
			if (additionalHandlers == null)
				throw new ArgumentNullException("additionalHandlers");

			var allHandlers = mandatoryHandlers.Concat(additionalHandlers).ToArray();
			HttpMessageHandler handlerPipeline = primaryHandler;
			// Walks from the last handler back to the first, wrapping each around the pipeline
			// built so far, so the first mandatory handler is outermost and sees each request
			// first while the primary handler sits innermost; e.g. mandatory [A] and additional
			// [B] give A, then B, then the primary handler.
			for (int i = allHandlers.Length - 1; i >= 0; i--)
			{
				DelegatingHandler handler = allHandlers[i];
				if (handler == null)
				{
					throw new InvalidOperationException("The 'additionalHandlers' must not contain a null entry.");
				}

				// Checking for this allows us to catch cases where someone has tried to re-use a handler. That really won't
				// work the way you want and it can be tricky for callers to figure out.
				if (handler.InnerHandler != null)
				{
					throw new InvalidOperationException(string.Format("The '{0}' property must be null. '{1}' instances provided to '{2}' must not be reused or cached.{3}Handler: '{4}'", "InnerHandler", "DelegatingHandler", "HttpClientConfig", Environment.NewLine, handler));
				}

				handler.InnerHandler = handlerPipeline;
				handlerPipeline = handler;
			}

			return handlerPipeline;
		}

		#endregion

		#region DefaultPrimaryHandler

		private class DefaultPrimaryHandler : HttpClientHandler
		{
			public DefaultPrimaryHandler()
			{
			}
		}

		#endregion
	}
}
