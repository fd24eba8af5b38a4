/*
 * Supplies the chainable header-setting methods shared by request builders. Each method passes the
 * shared HttpRequestContext and its own arguments to the static RequestHeaderBuilder, which
 * records the header. It then returns the builder as TBuilder so the next call can follow. Nothing
 * is checked here; all header rules sit in RequestHeaderBuilder.
 */
using System;
using System.Net.Http;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// `this as TBuilder` gives null unless the concrete subclass implements TBuilder. A subclass
	/// must therefore name an interface it implements itself as the type argument, for example
	/// class X : HeaderBuilder&lt;IX&gt;, IX, or every chained call would return null.
	/// </summary>
	internal abstract class HeaderBuilder<TBuilder> : HttpRequestBuilder<TBuilder> where TBuilder : class, IHttpRequestBuilder<TBuilder>
	{
		public HeaderBuilder(HttpRequestContext context) : base(context)
		{
		}

		public TBuilder WithHeaderAccept(string mediaType, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAccept(Context, mediaType, quality);
			return this as TBuilder;
		}

		public TBuilder WithHeaderAcceptCharset(string value, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAcceptCharset(Context, value, quality);
			return this as TBuilder;
		}

		public TBuilder WithHeaderAcceptEncoding(string value, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAcceptEncoding(Context, value, quality);
			return this as TBuilder;
		}

		public TBuilder WithHeaderAcceptLanguage(string value, double? quality = null)
		{
			RequestHeaderBuilder.WithHeaderAcceptLanguage(Context, value, quality);
			return this as TBuilder;
		}

		public TBuilder WithHeaderAuthorization(string scheme, string parameter = null)
		{
			RequestHeaderBuilder.WithHeaderAuthorization(Context, scheme, parameter);
			return this as TBuilder;
		}

		public TBuilder WithHeaderCacheControl(string value)
		{
			RequestHeaderBuilder.WithHeaderCacheControl(Context, value);
			return this as TBuilder;
		}

		public TBuilder WithHeaderExpect(string name, string value = null)
		{
			RequestHeaderBuilder.WithHeaderExpect(Context, name, value);
			return this as TBuilder;
		}

		public TBuilder WithHeaderFrom(string value)
		{
			RequestHeaderBuilder.WithHeaderFrom(Context, value);
			return this as TBuilder;
		}

		public TBuilder WithHeaderHost(string value)
		{
			RequestHeaderBuilder.WithHeaderHost(Context, value);
			return this as TBuilder;
		}

		public TBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate)
		{
			RequestHeaderBuilder.WithHeaderIfModifiedSince(Context, modifiedDate);
			return this as TBuilder;
		}

		public TBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate)
		{
			RequestHeaderBuilder.WithHeaderIfUnmodifiedSince(Context, modifiedDate);
			return this as TBuilder;
		}

		public TBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null)
		{
			RequestHeaderBuilder.WithHeaderProxyAuthorization(Context, scheme, parameter);
			return this as TBuilder;
		}

		/// <summary>
		/// Both bounds are nullable and are passed on unchanged with the unit, which defaults to
		/// bytes. Any open-ended range, such as from 500 with no end, is formed by
		/// RequestHeaderBuilder.
		/// </summary>
		public TBuilder WithHeaderRange(long? from = null, long? to = null, string unit = "bytes")
		{
			RequestHeaderBuilder.WithHeaderRange(Context, from, to, unit);
			return this as TBuilder;
		}

		public TBuilder WithHeaderReferrer(Uri uri)
		{
			RequestHeaderBuilder.WithHeaderReferrer(Context, uri);
			return this as TBuilder;
		}
		public TBuilder WithHeaderReferrer(string value)
		{
			RequestHeaderBuilder.WithHeaderReferrer(Context, value);
			return this as TBuilder;
		}

		public TBuilder WithHeaderUserAgent(string value)
		{
			RequestHeaderBuilder.WithHeaderUserAgent(Context, value);
			return this as TBuilder;
		}

		public TBuilder WithHeader(string name, string value)
		{
			RequestHeaderBuilder.WithHeader(Context, name, value);
			return this as TBuilder;
		}

		/// <summary>
		/// A null condition counts as false. condition?.Invoke() yields null, which is not true, so
		/// the header is skipped and the same builder is returned. Only a delegate that returns
		/// true reaches WithHeader.
		/// </summary>
		public TBuilder WithHeaderIf(string name, string value, Func<bool> condition)
		{
			if (condition?.Invoke() != true)
			{
				return this as TBuilder;
			}
			return WithHeader(name, value);
		}
	}
}
