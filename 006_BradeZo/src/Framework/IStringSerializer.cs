using System;

namespace BradeZo.Framework
{
    /// <summary>
    /// Pluggable string serialization; callers should check CanConvert before calling ToString or
    /// FromString with a type.
    /// </summary>
    public interface IStringSerializer
    {
        /// <summary>
        /// Returns true if this serializer is able to serialize/deserialize the given type.
        /// </summary>
        bool CanConvert(Type type);

        /// <summary>
        /// Converts an object into a string.
        /// </summary>
        /// <param name="o">The object to serialize.</param>
        /// <returns>The string.</returns>
        string ToString(object o);

        /// <summary>
        /// Converts a serialized string into an object of given type.
        /// </summary>
        /// <param name="serializedData">The string with serialized data.</param>
        /// <param name="type">in which type the data should be deserialized.</param>
        /// <returns>The deserialized object.</returns>
        object FromString(string serializedData, Type type);
    }
}
