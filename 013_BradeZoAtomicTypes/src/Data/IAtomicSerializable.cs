using System.Linq;

namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Provides a serializable object.
    /// </summary>
    public interface IAtomicSerializable 
    {
        /// <summary>
        /// Gets serialization data.
        /// </summary>
        /// <returns>The data to serialize.</returns>
        string GetSerializationData();

        /// <summary>
        /// Inits this instance from data that was serialized.
        /// </summary>
        void FromSerializedData(string serializedData);
    }
}
