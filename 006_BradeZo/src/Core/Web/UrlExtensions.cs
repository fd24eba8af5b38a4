/*
 * Builds and parses query strings and reduces absolute http or https addresses to their base
 * forms. The two GetQueryString overloads and FormatQueryStringParameter share the same pair of
 * format strings: the first emitted pair has no separator, every later one is prefixed with an
 * ampersand, and keys and values are percent-escaped. GetBaseUri and GetBaseUriWithPath apply the
 * same validation and report failures as ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;


namespace BradeZo.Core.Web
{
    public static class UrlExtensions
    {
        private const string _QueryStringFirstParameterFormatString = "{0}={1}";
        private const string _QueryStringParameterFormatString = "&{0}={1}";

        public static NameValueCollection ParseQueryString(this string queryString)
        {
            var queryParameters = new NameValueCollection();
            // Trims whitespace, then question marks from both ends, and splits on ampersands; a
            // null string throws here.
            string[] queries = queryString.Trim().Trim('?').Split('&');

            foreach (string query in queries)
            {
                string[] parameter = query.Trim().Split('=');

                // Keeps only pieces with exactly one equals sign and a non-empty value, without
                // unescaping: "?a=1&b=&c=x=y&d" yields only a=1, and "=5" yields an empty key.
                if ((parameter.Length == 2) && (parameter[1].Length > 0))
                {
                    queryParameters.Add(parameter[0], parameter[1]);
                }
            }

            return queryParameters;
        }

        /// <summary>
        /// Joins the entries in dictionary enumeration order, skipping blank keys; {q: "a b", x:
        /// "1"} gives "q=a%20b&amp;x=1" with no leading question mark, and a null or empty
        /// dictionary gives an empty string.
        /// </summary>
        public static string GetQueryString(this IDictionary<string, string> parameters)
        {
            if ((parameters != null) && (parameters.Count > 0))
            {
                string formatString = _QueryStringFirstParameterFormatString;
                var queryString = new StringBuilder();

                foreach (var parameter in parameters)
                {
                    if (!string.IsNullOrWhiteSpace(parameter.Key))
                    {
                        queryString.AppendFormat(CultureInfo.InvariantCulture, formatString,
                                                 Uri.EscapeDataString(parameter.Key), Uri.EscapeDataString(parameter.Value));

                        // Switched only after a pair is written, so a skipped blank key never
                        // causes a leading ampersand.
                        formatString = _QueryStringParameterFormatString;
                    }
                }

                return queryString.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Emits one pair per value, so a key a holding 1 and 2 gives "a=1&amp;a=2"; null or blank
        /// keys and keys without values are skipped.
        /// </summary>
        public static string GetQueryString(this NameValueCollection parameters)
        {
            if ((parameters != null) && (parameters.Count > 0))
            {
                bool firstParameter = true;
                var queryString = new StringBuilder();

                foreach (string key in parameters.Keys)
                {
                    if (!string.IsNullOrWhiteSpace(key))
                    {
                        var parameterValues = parameters.GetValues(key);

                        if (parameterValues != null)
                        {
                            foreach (var value in parameterValues)
                            {
                                queryString.Append(FormatQueryStringParameter(key, value, firstParameter));

                                firstParameter = false;
                            }
                        }
                    }
                }

                return queryString.ToString();
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string FormatQueryStringParameter(string key, string value, bool firstParameter = false)
        {
            // With the default false the result starts with an ampersand, e.g. ("k", "v") gives
            // "&k=v".
            string formatString = firstParameter ? _QueryStringFirstParameterFormatString : _QueryStringParameterFormatString;
            return string.Format(CultureInfo.InvariantCulture, formatString, Uri.EscapeDataString(key), Uri.EscapeDataString(value));
        }

        public static Uri GetBaseUri(this string url)
        {
            // A malformed string fails in this Uri constructor, before the checks in the overload
            // below, so its UriFormatException is not converted.
            var uri = new Uri(url);

            return GetBaseUri(uri);
        }

        public static Uri GetBaseUri(this Uri uri)
        {
            try
            {
                if (!uri.IsAbsoluteUri || string.IsNullOrWhiteSpace(uri.Host))
                {
                    throw new ArgumentOutOfRangeException($"{nameof(uri)}", "Url must be absolute, with a scheme and a host at minima.");
                }
                else if ((uri.Scheme != Uri.UriSchemeHttp) && (uri.Scheme != Uri.UriSchemeHttps))
                {
                    throw new ArgumentOutOfRangeException($"{nameof(uri)}", "Only Http(s) is authorized.");
                }

                var baseUri = new UriBuilder()
                {
                    Scheme = uri.Scheme,
                    Port = uri.Port,
                    Host = uri.Host
                };

                return baseUri.Uri;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Anything else, including the NullReferenceException from a null uri, is wrapped
                // as ArgumentOutOfRangeException with the original as inner exception.
                throw new ArgumentOutOfRangeException($"{nameof(uri)}", e);
            }
        }

        public static Uri GetBaseUriWithPath(this Uri uri)
        {
            try
            {
                if (!uri.IsAbsoluteUri || string.IsNullOrWhiteSpace(uri.Host))
                {
                    throw new ArgumentOutOfRangeException($"{nameof(uri)}", "Url must be absolute, with a scheme and a host at minima.");
                }
                else if ((uri.Scheme != Uri.UriSchemeHttp) && (uri.Scheme != Uri.UriSchemeHttps))
                {
                    throw new ArgumentOutOfRangeException($"{nameof(uri)}", "Only Http(s) is authorized.");
                }

                var baseUri = new UriBuilder()
                {
                    Scheme = uri.Scheme,
                    Port = uri.Port,
                    Host = uri.Host,
                    Path = uri.AbsolutePath
                };

                return baseUri.Uri;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new ArgumentOutOfRangeException($"{nameof(uri)}", e);
            }
        }
    }
}
