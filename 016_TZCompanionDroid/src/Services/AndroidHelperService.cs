/*
 * Decodes images from files or byte arrays at a power-of-two downsampled size, rotates file images
 * per their EXIF orientation and re-encodes them as JPEG streams under the application's
 * large-data size limit. Each load first decodes bounds only, derives the sample size from the raw
 * dimensions, then decodes again with the same options object. A recursive walk collects the files
 * under a directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Media;
using BradeZo.UserObject;
using Java.IO;
using File = Java.IO.File;

namespace TZCompanion.Droid.Services
{
	internal static class AndroidHelperService
    {
		/// <summary>
		/// Directories are flattened into the files they contain and are never added themselves; a
		/// plain file yields a list holding only itself.
		/// </summary>
		internal static List<File> EnumerateFiles(File topFile)
		{
			if (topFile.IsDirectory)
			{
				var files = new List<File>();
				foreach (var file in topFile.ListFiles())
				{
					files.AddRange(EnumerateFiles(file));
				}
				return files;
			}
			else
				return new List<File>() { topFile };
		}

		internal static async Task<Stream> LoadScaledImageFromFileAsync(string path, int height, int width)
		{
			// First decode with inJustDecodeBounds=true to check dimensions
			var options = await GetBitmapOptionsOfImageAsync(path);

			using (Bitmap bitmap = await LoadScaledBitmapAsync(path, options, height, width))
			{
				// Decoding yields null for unreadable images, and the method then returns null.
				if (bitmap != null)
				{
					Stream res = null;
					ExifInterface exif = new ExifInterface(path);
					// A missing tag defaults to normal, which maps to 0 and skips rotation.
					var rotation = GetRotationFromOrientation(exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal));
					if (rotation > 0)
					{
						Matrix matrix = new Matrix();
						matrix.PostRotate(rotation);
						// Rotate the bitmap
						using (Bitmap rotatedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true))
							res = CompressBitmapToStream(rotatedBitmap);
					}
					else
						res = CompressBitmapToStream(bitmap);

					return res;
				}
			}
			return null;
		}

		internal static MemoryStream CompressBitmapToStream(Bitmap bitmap)
		{
			// Compress to stream and check size
			var stream = new MemoryStream();
			// Quality drops by 5 on each pass while the JPEG exceeds MaximumLargeDataSize; the
			// stream is emptied before each retry so passes don't append to one another.
			int quality = 80;
			bool compressedToSmallEnough = false;
			do
			{
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, stream);
				if (stream.Length > UserObjectApplicationData.Instance.MaximumLargeDataSize)
				{
					quality -= 5;
					stream.Position = 0;
					stream.SetLength(0);
				}
				else
					compressedToSmallEnough = true;
			}
			while (!compressedToSmallEnough);

			// Rewound so callers read from the first byte.
			stream.Seek(0, SeekOrigin.Begin);

			return stream;
		}


		internal static BitmapFactory.Options GetBitmapOptionsOfImage(byte[] imageArray)
		{
			// First decode with inJustDecodeBounds=true to check dimensions
			BitmapFactory.Options options = new BitmapFactory.Options
			{
				InJustDecodeBounds = true
			};
			// This config stays on the returned options, so it also applies to the full decode in
			// LoadScaledBitmap.
			options.InPreferredConfig = Bitmap.Config.Argb4444;
			using (var _ = BitmapFactory.DecodeByteArray(imageArray, 0, imageArray.Length, options))
				return options;
		}


		internal static Bitmap LoadScaledBitmap(byte[] imageArray, int width, int height)
		{
			// First decode with inJustDecodeBounds=true to check dimensions
			BitmapFactory.Options options = GetBitmapOptionsOfImage(imageArray);

			// Calculate inSampleSize
			options.InSampleSize = CalculateInSampleSize(options, width, height);

			// Decode bitmap with inSampleSize set
			options.InJustDecodeBounds = false;
			return BitmapFactory.DecodeByteArray(imageArray, 0, imageArray.Length, options);
		}

		static async Task<BitmapFactory.Options> GetBitmapOptionsOfImageAsync(string path)
		{
			BitmapFactory.Options options = new BitmapFactory.Options
			{
				InJustDecodeBounds = true
			};
			// The awaited bounds-only decode holds no pixels; only the dimensions filled into
			// options are kept.
			using (await BitmapFactory.DecodeFileAsync(path, options))
				return options;
		}

		static async Task<Bitmap> LoadScaledBitmapAsync(string path, BitmapFactory.Options options, int height, int width)
		{
			// Calculate inSampleSize
			options.InSampleSize = CalculateInSampleSize(options, width, height);

			// Decode bitmap with inSampleSize set
			options.InJustDecodeBounds = false;
			return await BitmapFactory.DecodeFileAsync(path, options);
		}

		static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
		{
			// Raw height and width of image
			float height = options.OutHeight;
			float width = options.OutWidth;
			double inSampleSize = 1D;

			// Doubles until either scaled dimension fits, so the other may stay above its target.
			// Example: 4000×3000 toward 240×240 tries 2, 4, 8, 16; 3000/16 = 187.5 ≤ 240, so 16 is
			// returned.
			if (height > reqHeight || width > reqWidth)
			{
				bool sizeTooBig = true;
				while (sizeTooBig)
				{
					inSampleSize *= 2;
					if (height / inSampleSize <= reqHeight || width / inSampleSize <= reqWidth)
						sizeTooBig = false;
				}
			}

			return (int)inSampleSize;
		}

		/// <summary>
		/// Mirrored and unknown orientation codes give 0, so no rotation is applied.
		/// </summary>
		internal static int GetRotationFromOrientation(int orientationCode)
		{
			switch (orientationCode)
			{
				// 180° rotation
				case (int)Orientation.Rotate180:
					return 180;
				// 90° rotation
				case (int)Orientation.Rotate90:
					return 90;
				// 270° rotation
				case (int)Orientation.Rotate270:
					return 270;
			}
			return 0;
		}
	}
}
