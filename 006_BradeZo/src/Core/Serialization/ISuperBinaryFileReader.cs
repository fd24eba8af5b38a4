using System;

namespace BradeZo.Core.Serialization
{
    /// <summary>
    /// Encapsulates binary file reader.
    /// </summary>
    public interface ISuperBinaryFileReader : IDisposable
    {
        /// <summary>
        /// Retrieves raw data in the file.
        /// </summary>
        /// <returns>Raw data.</returns>
        byte[] Read();

        /// <summary>
        /// Reads a 4-byte signed integer from the current stream and retrieves its int value.
        /// </summary>
        /// <param name="intValue">The next int value of this file</param>
        void Read(out int intValue);
    }
}
