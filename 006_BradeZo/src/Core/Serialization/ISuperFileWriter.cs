using System;

namespace BradeZo.Core.Serialization
{
    /// <summary>
    /// Encapsulates batch file writer.
    /// </summary>
    public interface ISuperFileWriter : IDisposable
    {
        /// <summary>
        /// Write line in stream
        /// </summary>
        /// <param name="line">Line to be written</param>
        void WriteLine(string line);

        /// <summary>
        /// Write data in stream.
        /// </summary>
        /// <param name="line">Data to be written</param>
        void Write(string line);
    }
}
