using System;

namespace BradeZo.Core.Serialization
{
    /// <summary>
    /// Encapsulates  a lower level of File
    /// </summary>
    public interface ISuperBinaryFileWriter : IDisposable
    {
        /// <summary>
        /// Write a sequence of bytes to the stream.
        /// </summary>
        /// <param name="data">Data to be written</param>
        void Write(byte[] data);

        /// <summary>
        /// Writes a sequence of bytes to the stream.
        /// </summary>
        /// <param name="data">Data to be written</param>
        /// <param name="offset">Starting index where the data has to be written</param>
        /// <param name="count">The number of data to be written</param>
        void Write(byte[] data, int offset, int count);
    }
}
