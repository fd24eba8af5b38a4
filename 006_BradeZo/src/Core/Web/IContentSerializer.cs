using System.Net.Http;
using System.Threading.Tasks;

namespace BradeZo.Core.Web
{
    /// <summary>
    /// Provides .net object to .net http content serialization/deserialization capability.
    /// </summary>
    public interface IContentSerializer
    {
        /// <summary>
        /// Gets the content type associated to the serializer.
        /// </summary>
        string ContentType { get; }

		/// <summary>
		/// Serializes the specified instance.
		/// </summary>
		/// <typeparam name="TData">The type of instance to serialize.</typeparam>
		/// <param name="data">The instance to serialize.</param>
		/// <returns>A task whoose result contains the serialized http content.</returns>
		Task<HttpContent> Serialize<TData>(TData data);

        /// <summary>
        /// Deserialize http content into an instance of the specified type.
        /// </summary>
        /// <typeparam name="TData">The type to the http content will be deserialized to.</typeparam>
        /// <param name="content">The http content to deserialize.</param>
        /// <returns>A task whoose result contains an instance of the http requested http content.</returns>
        Task<TData> Deserialize<TData>(HttpContent content);
    }
}
