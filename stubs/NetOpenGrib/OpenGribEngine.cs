// Stands in for the OpenGrib .NET binding (NetOpenGrib), which is not served. It hands the GRIB
// calls of 010 COpenGribGenericWrapperNativeLib on to the native reader
// ESD.BradeZo.OpenGribGenericWrapperNative, which is not on this machine either: a call then
// fails with DllNotFoundException.

using System.IO;
using System.IO.MemoryMappedFiles;

namespace NetOpenGrib
{
    /// <summary>
    /// Entry point of the GRIB reader: the shared provider and file mapping.
    /// </summary>
    public static class OpenGribEngine
    {
        /// <summary>
        /// The single provider that every call goes through.
        /// </summary>
        public static MxGribProvider OpenGribProvider { get; } = new MxGribProvider();

        /// <summary>
        /// Maps a GRIB file read-only into memory. The view keeps the mapping alive until the
        /// stream is disposed.
        /// </summary>
        public static MemoryMappedViewStream ComputeMemoryMappedStreamFromFile(string filePath)
        {
            using (var file = MemoryMappedFile.CreateFromFile(filePath, FileMode.Open, null, 0, MemoryMappedFileAccess.Read))
            {
                return file.CreateViewStream(0, 0, MemoryMappedFileAccess.Read);
            }
        }
    }
}
