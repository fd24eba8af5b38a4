using System.IO;

namespace BradeZo.Core
{
    /// <summary>
    /// An encoded image (JPEG, PNG...) held as its bytes. <see cref="Empty"/> is one shared instance
    /// that callers compare by reference.
    /// </summary>
    public class CoreImage
    {
        /// <summary>
        /// The one image with no data.
        /// </summary>
        public static readonly CoreImage Empty = new CoreImage(new byte[0]);

        /// <summary>
        /// Largest size of a thumbnail: it is scaled to fit in it.
        /// </summary>
        private static readonly System.Drawing.Size _SmallSize = new System.Drawing.Size(256, 256);

        /// <summary>
        /// Largest size of a large image: it is scaled to fit in it.
        /// </summary>
        private static readonly System.Drawing.Size _LargeSize = new System.Drawing.Size(1024, 1024);

        private readonly byte[] _RawData;

        private CoreImage(byte[] rawData)
        {
            _RawData = rawData;
        }

        public bool IsEmpty
        {
            get { return _RawData.Length == 0; }
        }

        /// <summary>
        /// The encoded bytes, as given.
        /// </summary>
        public byte[] GetRawData()
        {
            return _RawData;
        }

        /// <summary>
        /// Wraps the encoded bytes; no data gives <see cref="Empty"/>.
        /// </summary>
        public static CoreImage FromByteArray(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return Empty;
            }

            return new CoreImage(data);
        }

        /// <summary>
        /// A JPEG thumbnail of the encoded image, scaled by the platform.
        /// </summary>
        public static CoreImage GetSmallJpegFromByteArray(byte[] data)
        {
            return GetJpegFromByteArray(data, _SmallSize);
        }

        /// <summary>
        /// A JPEG of the encoded image, scaled down by the platform to a size fit for storage.
        /// </summary>
        public static CoreImage GetLargeJpegFromByteArray(byte[] data)
        {
            return GetJpegFromByteArray(data, _LargeSize);
        }

        private static CoreImage GetJpegFromByteArray(byte[] data, System.Drawing.Size size)
        {
            if (data == null || data.Length == 0)
            {
                return Empty;
            }

            using (Stream stream = CoreApi.NativeCoreApi.GetImageData(data, size, CoreImageFormat.Jpeg))
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return FromByteArray(memoryStream.ToArray());
            }
        }
    }
}
