using System.Net.Http;

namespace BradeZo.Core.Web
{
	//
	// Summary:
	// Provides methods for configuring an http request's content parameters.
	public interface IHttpContentBuilder : IHttpResponseAfterRequestContent, IHttpResponseContentReader, IHttpResponseReader
	{
		//
		// Summary:
		// Set the specified Http Content to the Http Request Message content.
		//
		// Parameters:
		//   content:
		//     A new instance of the HttpContent class.
		//
		// Returns:
		// http request's builder type.
		IHttpContentCompressionBuilder WithContent(HttpContent content);
	}
}
