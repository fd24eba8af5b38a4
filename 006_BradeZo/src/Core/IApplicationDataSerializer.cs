namespace BradeZo.Core
{
    /// <summary>
    /// Defines methods for updating application data
    /// </summary>
    public interface IApplicationDataSerializer
    {
        /// <summary>
        /// Serializes the application data to disk.
        /// </summary>
        /// <param name="applicationData">The application data.</param>
        void Serialize(object applicationData);

        /// <summary>
        /// Deserializes the application data from disk.
        /// </summary>
        /// <param name="applicationData">The application data.</param>
        /// <returns>True if deserialization was okay, otherwise false</returns>
        bool Deserialize(object applicationData);
    }
}
