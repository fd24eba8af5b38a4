namespace BradeZo.Core.Web
{
    using System;
    using System.Collections.Specialized;

    /// <summary>
    /// Url query string builder extentions
    /// </summary>
    internal static class UrlQueryStringBuilder
    {
        /// <summary>
        /// Append a query string to the current url
        /// </summary>
        /// <param name="context">Context parameters used for http requests.</param>
        /// <param name="name">Name of the querystring parameter to append to the uri</param>
        /// <param name="value">Value of the querystring parameter to append to the uri</param>
        public static void AppendQueryString(this HttpRequestContext context, string name, string value)
        {
            // A null name is rejected. A null value is passed on to FormatQueryStringParameter.
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            var urlBuilder = GetUrlBuilder(context);

            // The leading '?' is stripped so that it does not become part of the query text. The
            // emptiness check below then tells whether this is the first parameter.
            var query = urlBuilder.Query.Trim().TrimStart('?');

            // The last argument marks the first parameter, so no separator is put before it.
            urlBuilder.Query = query + UrlExtensions.FormatQueryStringParameter(name, value, string.IsNullOrEmpty(query));

            // The request URI is rebuilt as a relative path and query, the same way as AppendPath
            // does.
            context.RequestMessage.RequestUri = new Uri(urlBuilder.Uri.PathAndQuery, UriKind.Relative);
        }

        /// <summary>
        /// Append a collection of querystring to the current url
        /// </summary>
        /// <param name="context">Context parameters used for http requests.</param>
        /// <param name="parameters">A NameValueCollection containing the querystring parameters</param>
        public static void AppendQueryString(this HttpRequestContext context, NameValueCollection parameters)
        {
            if (parameters == null)
            {
                return;
            }

            // A null key is passed on and makes AppendQueryString throw ArgumentNullException.
            foreach (var name in parameters.AllKeys)
            {
                foreach (var value in parameters.GetValues(name))
                {
                    context.AppendQueryString(name, value);
                }
            }
        }

        /// <summary>
        /// Overwrite the current querystring to the current url
        /// </summary>
        /// <param name="context">Context parameters used for http requests.</param>
        /// <param name="queryString">Querystring to append to the uri</param>
        public static void SetQueryString(this HttpRequestContext context, string queryString)
        {
            // A null queryString throws NullReferenceException here, before any check.
            var newQueryString = queryString.Trim().TrimStart('?');

            // An empty or blank string leaves the existing query untouched instead of clearing it.
            if (string.IsNullOrWhiteSpace(newQueryString))
            {
                return;
            }

            var urlBuilder = GetUrlBuilder(context);

            // This replaces the whole query, unlike AppendQueryString, which adds to it.
            urlBuilder.Query = newQueryString;

            context.RequestMessage.RequestUri = new Uri(urlBuilder.Uri.PathAndQuery, UriKind.Relative);
        }

        private static UriBuilder GetUrlBuilder(HttpRequestContext context)
        {
            // This key must match the one in UrlPathBuilder so that path and query share one
            // builder.
            return (UriBuilder)context.RequestMessage.Properties.GetOrAdd("UriBuilderKey", _ => new UriBuilder());
        }
    }
}
