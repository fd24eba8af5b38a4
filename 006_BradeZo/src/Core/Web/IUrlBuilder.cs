using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Provides methods to configure request message uri.
	/// </summary>
	/// <typeparam name="TBuilder">The type of the implementer.</typeparam>
	public interface IUrlBuilder<TBuilder> : IHttpRequestBuilder<TBuilder>, IHttpRequestBuilder, IHttpResponseReader
		where TBuilder : class, IUrlBuilder<TBuilder>
	{
		/// <summary>
		/// Appends path from an enumerable list of paths a the sending request message uri.
		/// </summary>
		/// <param name="paths"> list of paths to append.</param>
		/// <returns>existing request message with added path(s).</returns>
		TBuilder AppendPath(IEnumerable<string> paths);

		/// <summary>
		/// Appends path from a sequence of paths to the sending request message uri.
		/// </summary>
		/// <param name="paths">list of paths to append.</param>
		/// <returns>existing request message with added path(s).</returns>
		TBuilder AppendPath(params string[] paths);

		/// <summary>
		/// Appends path to the sending request message uri.
		/// </summary>
		/// <param name="path">path to append.</param>
		/// <returns>existing request message with added path.</returns>
		TBuilder AppendPath(string path);

		/// <summary>
		/// Appends path from the specified URI to the sending request message uri.
		/// </summary>
		/// <param name="path">URI to append.</param>
		/// <returns>existing request message with added path from the URI.</returns>
		TBuilder AppendPath(Uri path);

		/// <summary>
		/// Appends a name and value query string to sending request message uri.
		/// </summary>
		/// <param name="name">query string name.</param>
		/// <param name="value">query string value.</param>
		/// <returns>existing request message with added query string.</returns>
		TBuilder AppendQueryString(string name, string value);

		/// <summary>
		/// Appends a name and value query string to sending request message Uri.
		/// </summary>
		/// <param name="name">Query string name.</param>
		/// <param name="value">Query string value.</param>
		/// <param name="condition">The condition as to whether the query string should be added.</param>
		/// <returns>existing request message with added query string if <paramref name="condition"/> is satisfied.</returns>
        TBuilder AppendQueryStringIf(string name, string value, Func<bool> condition);

		/// <summary>
		/// Appends the specified query string parameters to sending request message uri.
		/// </summary>
		/// <param name="parameters">collection of name value pair parameters.</param>
		/// <returns>existing request message with added query string.</returns>
		TBuilder AppendQueryString(NameValueCollection parameters);
	}
}
