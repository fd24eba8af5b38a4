namespace BradeZo.Core.Web
{
	/// <summary>
	/// Builds and sends an http GET request.
	/// </summary>
	public interface IHttpGetBuilder : IHeaderBuilder<IHttpGetBuilder>, IUrlBuilder<IHttpGetBuilder>, IHttpResponseAfterRequestContent
	{
	}
}
