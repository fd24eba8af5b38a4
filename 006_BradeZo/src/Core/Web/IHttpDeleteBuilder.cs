namespace BradeZo.Core.Web
{
	/// <summary>
	/// Builds and sends an http DELETE request.
	/// </summary>
	public interface IHttpDeleteBuilder : IHeaderBuilder<IHttpDeleteBuilder>, IUrlBuilder<IHttpDeleteBuilder>
	{
	}
}
