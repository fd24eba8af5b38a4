namespace BradeZo.Core.Web
{
	/// <summary>
	/// Marks every fluent http request builder, whatever its method.
	/// </summary>
	public interface IHttpRequestBuilder
	{
	}
}
