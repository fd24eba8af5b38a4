namespace BradeZo.Core.Web
{
	/// <summary>
	/// Builds and sends an http PUT request, with its content.
	/// </summary>
	public interface IHttpPutBuilder : IHeaderBuilder<IHttpPutBuilder>, IUrlBuilder<IHttpPutBuilder>,
		IHttpContentBuilder, IHttpObjectBuilder, IHttpStringBuilder, IHttpStreamBuilder,
		IHttpContentCompressionBuilder, IHttpObjectCompressionBuilder, IHttpStringCompressionBuilder, IHttpStreamCompressionBuilder,
		IHttpResponseAfterRequestContent
	{
	}
}
