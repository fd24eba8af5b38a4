using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Provides method for http response.
	/// </summary>
	public interface IHttpResponseReader
	{
		/// <summary>
		/// Sends request to remote server asynchronously and returns the response message.
		/// </summary>
		/// <returns>Task whose result contains response instance.</returns>
		Task<HttpResponseMessage> GetResponse();

		/// <summary>
		/// Reads a Http response using the specified delegate. Supports error recovery by
		/// allowing optional retries in case of transient error, network connection failure,
		/// or HttpRequestException due to non-success HTTP status code
		/// </summary>
		/// <typeparam name="TResult">The TResult of the delegate</typeparam>
		/// <param name="readResponse">A delegate reads an Http response based on retry policy</param>
		/// <returns>A task that represents the original asynchronous operation.</returns>
		Task<TResult> ReadResponse<TResult>(Func<HttpResponseMessage, Task<TResult>> readResponse);

		/// <summary>
		/// Reads a Http response using the specified delegate. Supports error recovery by
		/// allowing optional retries in case of transient error, network connection failure,
		/// or HttpRequestException due to non-success HTTP status code
		/// </summary>
		/// <param name="readResponse">A delegate reads an Http response based on retry policy</param>
        Task ReadResponse(Func<HttpResponseMessage, Task> readResponse);

		/// <summary>
		/// Return response status code as an awaitable task.
		/// </summary>
		/// <returns>response status code.</returns>
		Task<HttpStatusCode> GetStatusCode();
	}
}
