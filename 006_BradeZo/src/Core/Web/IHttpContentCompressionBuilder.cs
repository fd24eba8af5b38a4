namespace BradeZo.Core.Web

{
	/// <summary>
	/// Provides methods for configuring an http request's content parameters.
	/// </summary>
	public interface IHttpContentCompressionBuilder : IHttpResponseAfterRequestContent, IHttpResponseContentReader, IHttpResponseReader
	{
		/// <summary>
		/// Compress content with specified compression encoding type.
		/// </summary>
		/// <param name="encodingtype">Specified compression encoding type.</param>
		/// <returns>http request's builder type.</returns>
		IHttpResponseAfterRequestContent CompressContentUsing(CompressionEncodingType encodingtype);
	}
}
