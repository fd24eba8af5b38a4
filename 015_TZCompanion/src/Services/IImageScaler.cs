using System.IO;
using System.Drawing;

namespace TZCompanion.Services
{
    /// <summary>
    /// Image scaler platform interface
    /// </summary>
    public interface IImageScaler
    {
        /// <summary>
        /// Creates Stream from scaled image
        /// </summary>
        /// <param name="imageArray"></param>
        /// <param name="maximumDestinationImageSize"></param>
        /// <param name="keepAspectRatio"></param>
        /// <returns></returns>
        Stream CreateStreamFromImage(byte[] imageArray, Size maximumDestinationImageSize, bool keepAspectRatio);
    }
}
