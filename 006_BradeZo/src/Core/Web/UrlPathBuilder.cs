/*
 * Extension methods that append path segments to the request URL held in a UriBuilder cached under
 * "UriBuilderKey". UrlQueryStringBuilder uses the same key, so the path and query accumulate
 * together. Every overload funnels into the Uri overload.
 */
namespace BradeZo.Core.Web
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Url path builder extentions
    /// </summary>
    internal static class UrlPathBuilder
    {
        /// <summary>
        /// Append a path to the current url
        /// </summary>
        /// <param name="context">Context parameters used for http requests.</param>
        /// <param name="path">Path segment to append to the uri</param>
        public static void AppendPath(this HttpRequestContext context, string path)
        {
            var urlPath = new UriBuilder
            {
                Path = path,
            };

            context.AppendPath(urlPath.Uri);
        }

        public static void AppendPath(this HttpRequestContext context, Uri path)
        {
            if (path == null)
            {
                return;
            }

            var urlBuilder = GetUrlBuilder(context);

            // For example, a current path of "/api/" and a segment of "/v1/users/" give
            // "/api/v1/users"; a fresh builder's "/" gives "/v1/users".
            urlBuilder.Path = $"{urlBuilder.Path.TrimEnd('/')}/{path.AbsolutePath.Trim('/')}";

            // Keeping only the path and query makes RequestUri relative, so the builder's default
            // host is discarded.
            context.RequestMessage.RequestUri = new Uri(urlBuilder.Uri.PathAndQuery, UriKind.Relative);
        }

        public static void AppendPath(this HttpRequestContext context, IEnumerable<string> paths)
        {
            if (paths == null)
            {
                return;
            }

            var urlPaths = new UriBuilder
            {
                Path = string.Join("/", paths.Select(p => p.TrimStart('/').TrimEnd('/'))),
            };

            context.AppendPath(urlPaths.Uri);
        }

        private static UriBuilder GetUrlBuilder(HttpRequestContext context)
        {
            return (UriBuilder)context.RequestMessage.Properties.GetOrAdd("UriBuilderKey", _ => new UriBuilder());
        }
    }
}
