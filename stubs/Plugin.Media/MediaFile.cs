// Stands in for Plugin.Media.Abstractions.MediaFile: a photo file that the camera took or the gallery gave.
using System;
using System.IO;

namespace Plugin.Media.Abstractions
{
    public sealed class MediaFile : IDisposable
    {
        readonly string _Path;

        public MediaFile(string path)
        {
            _Path = path;
        }

        /// <summary>The photo's bytes, turned upright when its EXIF orientation says it is turned.</summary>
        public Stream GetStreamWithImageRotatedForExternalStorage()
        {
            var upright = MediaImplementation.Upright(_Path);
            return upright != null ? new MemoryStream(upright) : File.OpenRead(_Path);
        }

        public void Dispose()
        {
        }
    }
}
