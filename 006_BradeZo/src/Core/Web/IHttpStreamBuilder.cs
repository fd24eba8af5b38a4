using System.IO;

namespace BradeZo.Core.Web
{
	//
	// Summary:
	// Provides methods for configuring an http request's stream content parameters.
	public interface IHttpStreamBuilder : IHttpResponseAfterRequestContent, IHttpResponseContentReader, IHttpResponseReader
	{
		//
		// Summary:
		// Sets a Http Content to the Http Request Message with a byte array as a parameter
		// to the request.
		//
		// Parameters:
		//   data:
		//     The bytearray to add to the Http Content.
		//
		//   contentType:
		//     The the content type of the Http Content
		//
		// Returns:
		// http request's builder type.
		IHttpStreamCompressionBuilder WithContent(byte[] data, string contentType);
		//
		// Summary:
		// Add Stream Http Content con content to http request.
		//
		// Parameters:
		//   stream:
		//     The Stream to add to the Http Content.
		//
		//   contentType:
		//     The the content type of the Http Content
		//
		// Returns:
		// http request's builder type.
		IHttpStreamCompressionBuilder WithContent(Stream stream, string contentType);
	}
}
