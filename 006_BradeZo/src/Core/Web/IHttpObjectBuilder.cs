using Newtonsoft.Json;

namespace BradeZo.Core.Web
{
	//
	// Summary:
	// Provides methods for configuring an http request's object content parameters.
	public interface IHttpObjectBuilder : IHttpResponseAfterRequestContent, IHttpResponseContentReader, IHttpResponseReader
	{
		//
		// Summary:
		// Sets the content of the Http Request Message to an Http Content with Object
		// as a parameter to the request.
		//
		// Parameters:
		//   data:
		//     The Object to add to the Http Content
		//
		//   serializer:
		//     The Http Content serializer
		//
		// Type parameters:
		//   TData:
		//     The Object to add to the Http Content.
		//
		// Returns:
		// http request's builder type.
		IHttpObjectCompressionBuilder WithContent<TData>(TData data, IContentSerializer serializer);
		//
		// Summary:
		// Sets the content of the Http Request Message to an Http Content with Object
		// as a parameter to the request.
		//
		// Parameters:
		//   data:
		//     The Object to add to the Http Content
		//
		//   jsonSettings:
		//     The JsonSerializerSettings ot be applied for the request
		//
		// Type parameters:
		//   TData:
		//     The Object to add to the Http Content.
		//
		// Returns:
		// http request's builder type.
		IHttpObjectCompressionBuilder WithContentAsJson<TData>(TData data, JsonSerializerSettings jsonSettings = null);
		//
		// Summary:
		// Sets a Http Content to the Http Request Message with an object of type Object
		// as a Xml parameter to the request.
		//
		// Parameters:
		//   data:
		//     The XML Object to add to the Http Content.
		//
		// Type parameters:
		//   TData:
		//     The Object to add to the Http Content.
		//
		// Returns:
		// http request's builder type.
		IHttpObjectCompressionBuilder WithContentAsXml<TData>(TData data);
	}
}
