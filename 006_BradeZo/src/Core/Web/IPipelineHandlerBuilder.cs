using System.Net.Http;

namespace BradeZo.Core.Web
{
	/// <summary>
	/// Provides method for creating a pipeline message handler.
	/// </summary>
	public interface IPipelineHandlerBuilder
    {
        /// <summary>
        /// Creates the pipeline handler.
        /// </summary>
        /// <returns>Pipeline message handler instance.</returns>
        HttpMessageHandler CreatePipelineHandler();
    }
}
