/*
 * Extension methods on HttpRequestContext that set typed request headers on its RequestMessage.
 * Every call works on the same message, so calls can follow one another to build up a request.
 * Accept-style headers and User-Agent are appended, so repeated calls add entries, while
 * single-valued headers such as Authorization, Cache-Control, Range and Referrer are replaced.
 */
using System;
using System.Net.Http.Headers;
using System.Text;

namespace BradeZo.Core.Web
{
    internal static class RequestHeaderBuilder
    {
        public static void WithHeaderAccept(this HttpRequestContext context, string mediaType, double? quality = null)
        {
            // A null quality leaves out the q parameter; "application/json" with 0.8 is sent as
            // "application/json; q=0.8".
            var accept = new MediaTypeWithQualityHeaderValue(mediaType)
            {
                Quality = quality
            };
            context.RequestMessage.Headers.Accept.Add(accept);
        }

        public static void WithHeaderAcceptCharset(this HttpRequestContext context, string value, double? quality = null)
        {
            // For example "utf-8" with 0.5 becomes "utf-8; q=0.5", and with no quality it is just
            // "utf-8".
            var charset = quality != null ? new StringWithQualityHeaderValue(value, quality.Value) : new StringWithQualityHeaderValue(value);

            context.RequestMessage.Headers.AcceptCharset.Add(charset);
        }

        public static void WithHeaderAcceptEncoding(this HttpRequestContext context, string value, double? quality = null)
        {
            var encoding = quality != null ? new StringWithQualityHeaderValue(value, quality.Value) : new StringWithQualityHeaderValue(value);

            context.RequestMessage.Headers.AcceptEncoding.Add(encoding);
        }
        public static void WithHeaderAcceptLanguage(this HttpRequestContext context, string value, double? quality = null)
        {
            var language = quality != null ? new StringWithQualityHeaderValue(value, quality.Value) : new StringWithQualityHeaderValue(value);

            context.RequestMessage.Headers.AcceptLanguage.Add(language);
        }
        public static void WithHeaderAuthorization(this HttpRequestContext context, string scheme, string parameter = null)
        {
            if (scheme == null) throw new ArgumentNullException("scheme");

            // Scheme "Bearer" with parameter "abc" gives "Bearer abc"; a null parameter sends the
            // scheme alone.
            context.RequestMessage.Headers.Authorization = new AuthenticationHeaderValue(scheme, parameter);
        }

        public static void WithHeaderCacheControl(this HttpRequestContext context, string value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // Parse throws FormatException on invalid text; "max-age=60, no-cache" parses into two
            // separate directives.
            context.RequestMessage.Headers.CacheControl = CacheControlHeaderValue.Parse(value);
        }

        public static void WithHeaderExpect(this HttpRequestContext context, string name, string value = null)
        {
            context.RequestMessage.Headers.Expect.Add(new NameValueWithParametersHeaderValue(name, value));
        }

        public static void WithHeaderFrom(this HttpRequestContext context, string value)
        {
            context.RequestMessage.Headers.From = value;
        }

        public static void WithHeaderHost(this HttpRequestContext context, string value)
        {
            context.RequestMessage.Headers.Host = value;
        }

        public static void WithHeaderIfModifiedSince(this HttpRequestContext context, DateTimeOffset? modifiedDate)
        {
            context.RequestMessage.Headers.IfModifiedSince = modifiedDate;
        }

        public static void WithHeaderIfUnmodifiedSince(this HttpRequestContext context, DateTimeOffset? modifiedDate)
        {
            context.RequestMessage.Headers.IfUnmodifiedSince = modifiedDate;
        }

        public static void WithHeaderProxyAuthorization(this HttpRequestContext context, string scheme, string parameter = null)
        {
            if (scheme == null) throw new ArgumentNullException("scheme");

            context.RequestMessage.Headers.ProxyAuthorization = new AuthenticationHeaderValue(scheme, parameter);
        }

        public static void WithHeaderRange(this HttpRequestContext context, long? from = null, long? to = null, string unit = "bytes")
        {
            // From 0 to 499 gives "bytes=0-499" and a null end gives an open range such as
            // "bytes=500-"; the library rejects both ends being null.
            context.RequestMessage.Headers.Range = new RangeHeaderValue(from, to) { Unit = unit };
        }

        public static void WithHeaderReferrer(this HttpRequestContext context, Uri uri)
        {
            context.RequestMessage.Headers.Referrer = uri;
        }

        public static void WithHeaderReferrer(this HttpRequestContext context, string value)
        {
            // Null or empty input leaves any existing Referrer untouched; other text must be an
            // absolute URI or the Uri constructor throws.
            if (string.IsNullOrEmpty(value)) return;

            context.RequestMessage.Headers.Referrer = new Uri(value);
        }

        public static void WithHeaderUserAgent(this HttpRequestContext context, string value)
        {
            if (string.IsNullOrEmpty(value)) return;

            // Parse reads a single product such as "Client/1.0" and throws on text that is not
            // one; each call appends another entry.
            var product = ProductInfoHeaderValue.Parse(value);
            context.RequestMessage.Headers.UserAgent.Add(product);
        }

        public static void WithHeader(this HttpRequestContext context, string name, string value)
        {
            if (name == null) throw new ArgumentNullException("name");
            if (value == null) throw new ArgumentNullException("value");
            // Empty text is rejected separately from null, with a different exception type.
            if (string.IsNullOrEmpty(value)) throw new ArgumentOutOfRangeException("value");

            // Headers.Add validates the name and value and throws for names that belong on
            // content, such as Content-Type.
            context.RequestMessage.Headers.Add(name, ConvertToAscii(value));
        }

        public static string ConvertToAscii(string value)
        {
            if (value == null) throw new ArgumentNullException("value");

            if (value.Length == 0) return string.Empty;

            // Goes through UTF-16 bytes to ASCII, where characters outside ASCII become the
            // encoder's replacement "?", e.g. "café" becomes "caf?".
            var src = Encoding.Unicode.GetBytes(value);
            var res = Encoding.Convert(Encoding.Unicode, Encoding.ASCII, src);
            return Encoding.ASCII.GetString(res);
        }



    }
}
