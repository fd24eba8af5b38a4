// Stands in for Android.Media.ExifInterface: the orientation tag of an image file, read by Skia (SkiaSharp).
using System;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Media
{
	public enum Orientation
	{
		Undefined = 0,
		Normal = 1,
		FlipHorizontal = 2,
		Rotate180 = 3,
		FlipVertical = 4,
		Transpose = 5,
		Rotate90 = 6,
		Transverse = 7,
		Rotate270 = 8,
	}

	[Register ("android/media/ExifInterface", DoNotGenerateAcw = true)]
	public class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";

		readonly int? _Orientation;

		public ExifInterface (string filename)
		{
			if (!File.Exists (filename))
				throw new FileNotFoundException (filename + ": no such file", filename);
			using (var codec = SKCodec.Create (filename))
				_Orientation = codec == null ? null : (int) codec.EncodedOrigin;
		}

		/// <summary>The tag's value, or defaultValue when the file has none.</summary>
		public int GetAttributeInt (string tag, int defaultValue) => tag == TagOrientation && _Orientation.HasValue ? _Orientation.Value : defaultValue;
	}
}
