namespace BradeZo.Core.Web
{
	/// <summary>
	/// Reads the response of a request once its content is set.
	/// </summary>
	public interface IHttpResponseAfterRequestContent : IHttpResponseContentReader, IHttpResponseReader
	{
		/// <summary>
		/// Records the compression encoding type of the response content.
		/// </summary>
		/// <typeparam name="TResult">The type to map the http response to.</typeparam>
		/// <param name="encodingtype">Specified compression encoding type.</param>
		/// <returns>The response content reader.</returns>
		IHttpResponseContentReader DecompressContent<TResult>(CompressionEncodingType encodingtype);
	}
}
