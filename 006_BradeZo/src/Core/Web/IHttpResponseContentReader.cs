using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Provides access to http response content stream.
	/// </summary>
	public interface IHttpResponseContentReader
	{
		/// <summary>
		/// Retrieves http response's content as an instance of the specified type.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response to.</typeparam>
		/// <returns>The data type of the http response.</returns>
		Task<TResult> ReadData<TResult>();

		/// <summary>
		/// Gets response as as an instance of HttpResponse of the specified type.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response data to.</typeparam>
		/// <returns>A new instance of HttpResponse of the specified type.</returns>
		Task<HttpResponse<TResult>> Read<TResult>();

		/// <summary>
		/// Retrieves http response's content as an instance of the specified type using specified content serializer.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response to.</typeparam>
		/// <param name="serializer">A valid formatter to use to format the http response's content to the specified type.</param>
		/// <returns>The data type of the http response.</returns>
		Task<TResult> ReadDataWith<TResult>(IContentSerializer serializer);

		/// <summary>
		/// Gets response as as an instance of HttpResponse of the specified type using specified content serializer.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response data to.</typeparam>
		/// <param name="serializer">The serializer to use to format the http response's content to the specified type.</param>
		/// <returns>A new instance of HttpResponse of the specified type.</returns>
		Task<HttpResponse<TResult>> ReadWith<TResult>(IContentSerializer serializer);

		/// <summary>
		/// Retrieves http response's content as an instance of the specified type using specified format provider.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response to.</typeparam>
		/// <param name="formatProvider">A valid formatter to use to format the http response's content to the specified type.</param>
		/// <returns>The data type of the http response.</returns>
		Task<TResult> ReadDataWith<TResult>(IFormatProvider formatProvider);

		/// <summary>
		/// Gets response as as an instance of HttpResponse of the specified type using using specified format provider.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response data to.</typeparam>
		/// <param name="formatProvider">A valid formatter to use to format the http response's content to the specified type.</param>
		/// <returns>A new instance of HttpResponse of the specified type.</returns>
		Task<HttpResponse<TResult>> ReadWith<TResult>(IFormatProvider formatProvider);

		/// <summary>
		/// Retrieves http response's content as an instance of the specified type using Xml serialization.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response to.</typeparam>
		/// <returns>A new instance of the specified type representing the http response.</returns>
		Task<TResult> ReadDataWithXmlSerializer<TResult>();

		/// <summary>
		/// Gets response as an instance of HttpResponse of the specified type using Xml serialization.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response data to.</typeparam>
		/// <returns>A new instance of HttpResponse of the specified type.</returns>
        Task<HttpResponse<TResult>> ReadWithXmlSerializer<TResult>();

		/// <summary>
		/// Retrieves http response's content as an instance of the specified type using Json serialization.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response to.</typeparam>
		/// <param name="jsonSettings">Json serialization parameters.</param>
		/// <returns>A new instance of the specified type representing the http response.</returns>
		Task<TResult> ReadDataWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null);

		/// <summary>
		/// Gets response as an instance of HttpResponse of the specified type using Json serialization.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response data to.</typeparam>
		/// <param name="jsonSettings">Json serialization parameters.</param>
		/// <returns>A new instance of HttpResponse of the specified type.</returns>
		Task<HttpResponse<TResult>> ReadWithJsonSerializer<TResult>(JsonSerializerSettings jsonSettings = null);
	}
}
