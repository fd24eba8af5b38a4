namespace BradeZo.Core.Web
{
	/// <summary>
	/// Builds and sends an http request of any method, with its content.
	/// </summary>
	public interface IHttpSendBuilder : IHeaderBuilder<IHttpSendBuilder>, IUrlBuilder<IHttpSendBuilder>,
		IHttpContentBuilder, IHttpObjectBuilder, IHttpStringBuilder, IHttpStreamBuilder,
		IHttpContentCompressionBuilder, IHttpObjectCompressionBuilder, IHttpStringCompressionBuilder, IHttpStreamCompressionBuilder,
		IHttpResponseAfterRequestContent
	{
	}
}
