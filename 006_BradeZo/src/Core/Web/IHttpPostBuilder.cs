namespace BradeZo.Core.Web
{
	/// <summary>
	/// Builds and sends an http POST request, with its content.
	/// </summary>
	public interface IHttpPostBuilder : IHeaderBuilder<IHttpPostBuilder>, IUrlBuilder<IHttpPostBuilder>,
		IHttpContentBuilder, IHttpObjectBuilder, IHttpStringBuilder, IHttpStreamBuilder,
		IHttpContentCompressionBuilder, IHttpObjectCompressionBuilder, IHttpStringCompressionBuilder, IHttpStreamCompressionBuilder,
		IHttpResponseAfterRequestContent
	{
	}
}
