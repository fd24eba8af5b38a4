using System;
using System.Drawing;
using System.IO;
using Android.Graphics;
using TZCompanion.Services;

namespace TZCompanion.Droid.Services
{
    public class ImageScaler : IImageScaler
    {
		/// <summary>
		/// Creates a new stream from an image.
		/// </summary>
		/// <returns>The stream from image.</returns>
		/// <param name="imageArray">The original image.</param>
		public Stream CreateStreamFromImage(Byte[] imageArray, Size maximumDestinationImageSize, bool keepAspectRatio = true)
		{
			// Null or empty input yields null rather than an empty stream.
			if (imageArray == null || imageArray.Length == 0)
				return null;
			
			// Sampling only divides by powers of two, so the bitmap can be larger than the maximum
			// size. The JPEG is then shrunk to fit the data-size limit.
			using (Bitmap bitmap = AndroidHelperService.LoadScaledBitmap(imageArray, maximumDestinationImageSize.Width, maximumDestinationImageSize.Height))
				return AndroidHelperService.CompressBitmapToStream(bitmap);
		}
	}
}
