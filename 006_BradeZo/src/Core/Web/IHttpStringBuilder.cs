using System.Text;

namespace BradeZo.Core.Web
{
	//
	// Summary:
	// Provides methods for configuring an http request's string content parameters.
	public interface IHttpStringBuilder : IHttpResponseAfterRequestContent, IHttpResponseContentReader, IHttpResponseReader
	{
		//
		// Summary:
		// Sets an Http Content to the Http Request Message with a String as a parameter
		// to the request.
		//
		// Parameters:
		//   data:
		//     The String to add to the Http Content.
		//
		//   contentType:
		//     Content type of the string.
		//
		//   encoding:
		//     The encoding to use for the content.
		//
		// Returns:
		// http request's builder type.
		IHttpStringCompressionBuilder WithContent(string data, string contentType, Encoding encoding);
	}
}
