using System.Net.Http;
using System.Threading;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Encapsulates common configurable options of a generic http request. 
	/// </summary>
	/// <typeparam name="TBuilder">The type of the implementer.</typeparam>
	public interface IHttpRequestBuilder<TBuilder> : IHttpRequestBuilder, IHttpResponseReader
		where TBuilder : IHttpRequestBuilder<TBuilder>
	{
		/// <summary>
		/// Throws an exception if the IsSuccessStatusCode property for the Http response is false.
		/// </summary>
		/// <returns>http request's builder type.</returns>
		TBuilder EnsureSuccessStatusCode();

		/// <summary>
		/// Specifies the cancellation token for the asynchronous task.
		/// </summary>
		/// <param name="token">the cancellation token</param>
		/// <returns>http request's builder type.</returns>
		TBuilder WithCancellationToken(CancellationToken token);

		/// <summary>
		/// Specifies when the operation should complete.
		/// </summary>
		/// <param name="option">Completion options</param>
		/// <returns>http request's builder type.</returns>
		TBuilder WithCompletionOption(HttpCompletionOption option);

		/// <summary>
		/// Sets up the number of retries and the delay between each of them in milliseconds.
		/// </summary>
		/// <param name="tryCount">The number of retry to execute.</param>
		/// <param name="delayInMilliseconds">The delay in milliseconds between each retry.</param>
		/// <returns>http request's builder type.</returns>
        TBuilder WithRetry(uint tryCount, int delayInMilliseconds = 1000);

		/// <summary>
		/// Set the byPassGlobalInternetRestriction to true to make request even if net access is globally denied. Used for over the air updates, for example. Defaults to false.
		/// </summary>
		/// <returns> The builder</returns>
        TBuilder ByPassGlobalInternetRestriction();
	}
}
