namespace BradeZo.Core.Web
{
	/// <summary>
	/// Builds and sends an http HEAD request.
	/// </summary>
	public interface IHttpHeadBuilder : IHeaderBuilder<IHttpHeadBuilder>, IUrlBuilder<IHttpHeadBuilder>
	{
	}
}
