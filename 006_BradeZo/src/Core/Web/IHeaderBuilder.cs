using System;

namespace BradeZo.Core.Web
{
	//
	// Summary:
	// Provides methods for configuring an http request's headers parameters.
	//
	// Type parameters:
	//   TBuilder:
	//     The http request's builder type.
	public interface IHeaderBuilder<TBuilder> : IHttpRequestBuilder<TBuilder>, IHttpRequestBuilder, IHttpResponseReader where TBuilder : IHttpRequestBuilder<TBuilder>
	{
		//
		// Summary:
		// Adds headers to the request using specified media type, with an optional
		// quality value.
		//
		// Parameters:
		//   mediaType:
		//     Http request content media type.
		//
		//   quality:
		//     Quality value. Valid values are between 0 and 1.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderAccept(string mediaType, double? quality = null);

		//
		// Summary:
		// Adds a Http Accept-Charset header to the request using specified value with
		// an optional quality value.
		//
		// Parameters:
		//   value:
		//     Http Accept-Charset header value.
		//
		//   quality:
		//     Quality value. Valid values are between 0 and 1.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderAcceptCharset(string value, double? quality = null);
		//
		// Summary:
		// Adds a Http Accept-Encoding header to the request using specified value with
		// an optional quality value.
		//
		// Parameters:
		//   value:
		//     Http Accept-Encoding header value.
		//
		//   quality:
		//     Quality value. Valid values are between 0 and 1.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderAcceptEncoding(string value, double? quality = null);
		//
		// Summary:
		// Adds a Http Accept-Language header to the request using specified value with
		// an optional quality value.
		//
		// Parameters:
		//   value:
		//     Http Accept-Language header value.
		//
		//   quality:
		//     Quality value. Valid values are between 0 and 1.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderAcceptLanguage(string value, double? quality = null);
		//
		// Summary:
		// Adds a Http Authorization header to the request using the specified scheme
		// and parameter.
		//
		// Parameters:
		//   scheme:
		//     Authorization scheme.
		//
		//   parameter:
		//     Http Authorization header value.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderAuthorization(string scheme, string parameter = null);
		//
		// Summary:
		// Add a Http Cache-Control header to the request using the specified directives
		// value.
		//
		// Parameters:
		//   value:
		//     Cache directives.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderCacheControl(string value);
		//
		// Summary:
		// Add a Http Expect name and value with an optional condition to the request.
		//
		// Parameters:
		//   name:
		//     The header to add to the collection.
		//
		//   value:
		//     The content of the header.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderExpect(string name, string value = null);
		//
		// Summary:
		// Adds a Http From header to the request using the specified email address.
		//
		// Parameters:
		//   value:
		//     The email address of the user making the request.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderFrom(string value);
		//
		// Summary:
		// Adds a Http Host header to the request using the specified host value.
		//
		// Parameters:
		//   value:
		//     URI information about the host resource being requested.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderHost(string value);
		//
		// Summary:
		// Add a Http header to the request with name and reason phrase with an optional
		// condition.
		//
		// Parameters:
		//   name:
		//     The Http header to add to the Headers collection.
		//
		//   value:
		//     The content of the header.
		//
		//   condition:
		//     The condition if the header is to be added.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderIf(string name, string value, Func<bool> condition);
		//
		// Summary:
		// Adds a Http If-Modified-Since header to the request using the specified date.
		//
		// Parameters:
		//   modifiedDate:
		//     The date to check against for modification since.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderIfModifiedSince(DateTimeOffset? modifiedDate);
		//
		// Summary:
		// Adds a Http If-Unmodified-Since header to the request using the specified date.
		//
		// Parameters:
		//   modifiedDate:
		//     The date to check against for modification since.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderIfUnmodifiedSince(DateTimeOffset? modifiedDate);
		//
		// Summary:
		// Add a Http Proxy-Authorization header to the request using the specified scheme
		// and parameter.
		//
		// Parameters:
		//   scheme:
		//     Authorization scheme.
		//
		//   parameter:
		//     Http Proxy-Authorization header value.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderProxyAuthorization(string scheme, string parameter = null);
		//
		// Summary:
		// Adds a Http range header to the request using the specified range boundaries
		// and.
		//
		// Parameters:
		//   from:
		//     Starting range boundary value.
		//
		//   to:
		//     Ending range boundary value.
		//
		//   unit:
		//     Range unit of measurement.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderRange(long? from = null, long? to = null, string unit = "bytes");
		//
		// Summary:
		// Adds a Http Referer header to the request using the specified referer information.
		//
		// Parameters:
		//   value:
		//     URI-reference for the resource from which the Request URI was obtained.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderReferrer(string value);
		//
		// Summary:
		// Adds a Http Referer header to the request using the specified URI.
		//
		// Parameters:
		//   uri:
		//     URI-reference for the resource from which the Request URI was obtained.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderReferrer(Uri uri);
		//
		// Summary:
		// Adds a Http User-Agent header to the request using the specified user agent
		// information.
		//
		// Parameters:
		//   value:
		//     Information about the user agent originating the requent.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeaderUserAgent(string value);
		//
		// Summary:
		// Add a Http header to the request using the specified name and value.
		//
		// Parameters:
		//   name:
		//     The Http header to add to the Headers collection.
		//
		//   value:
		//     The content of the header.
		//
		// Returns:
		// http request's builder type.
		TBuilder WithHeader(string name, string value);
	}
}
