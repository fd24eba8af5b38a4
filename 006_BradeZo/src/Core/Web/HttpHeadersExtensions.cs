using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http.Headers;

namespace BradeZo.Core.Web
{
    /// <summary>
    /// Provides extensions for http headers.
    /// </summary>
    internal static class HttpHeadersExtensions
    {
        /// <summary>
        /// Copy headers to another collection.
        /// </summary>
        /// <param name="headers">The sources headers.</param>
        /// <param name="collection">The destination collection.</param>
        public static void CopyTo(this HttpHeaders headers, NameValueCollection collection)
        {
            // Check for null argument
            if (headers == null)
            {
                // A null source copies nothing and does not throw; the destination collection is
                // not checked, so a null one fails on the first entry.
                return;
            }

            // Copy the headers to the target collection for response message
            foreach (var headerEntry in headers)
            {
                // Each value of a multi-valued header becomes its own entry under the same key, so
                // NameValueCollection joins them with commas on read.
                foreach (string headerValue in headerEntry.Value)
                {
                    collection.Add(headerEntry.Key, headerValue);
                }
            }
        }

        /// <summary>
        /// Copy headers to another instance.
        /// </summary>
        /// <param name="source">The sources headers.</param>
        /// <param name="target">The destination headers.</param>
        public static void CopyTo(this HttpHeaders source, HttpHeaders target)
        {
            // Copy the source headers to the target headers
            foreach (var headerEntry in source)
            {
                foreach (string headerValue in headerEntry.Value)
                {
                    // Add, not set: headers already present in the target keep their values and
                    // gain the copied ones; headers the target type rejects throw here.
                    target.Add(headerEntry.Key, headerValue);
                }
            }
        }

        /// <summary>
        /// Formats the headers as an enumeration of string.
        /// <para> Used for debugging</para>
        /// </summary>
        /// <param name="headers">The headers collection.</param>
        /// <returns>An enumeration of string.</returns>
        public static IEnumerable<string> GetFormattedHeaders(this HttpHeaders headers)
        {
            if (headers == null)
            {
                yield break;
            }

            // Extract and truncate headers
            foreach (var header in headers)
            {
                // Values are truncated and joined, so one line per header name, e.g. "Accept:
                // text/html, application/json".
                yield return $"{header.Key}: {string.Join(", ", header.Value.Select(Truncate))}";
            }
        }

        /// <summary>
        /// Truncates the specified text at 40 characters, if needed.<br/>
        /// Appends an ellipsis in this case.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>Truncated text.</returns>
        private static string Truncate(string text)
        {
            const int MaxLength = 40;

            // The test is ">=", so a value of exactly 40 characters also gets "..." appended,
            // giving 43 characters.
            if (text.Length >= MaxLength)
            {
                return text.Substring(0, MaxLength) + "...";
            }
            else
            {
                return text;
            }
        }
    }
}
