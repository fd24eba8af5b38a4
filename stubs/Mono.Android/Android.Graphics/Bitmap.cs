// Stands in for Android.Graphics.Bitmap, BitmapFactory, Matrix and Paint: images are decoded, sampled down, drawn
// through a matrix and encoded by Skia (SkiaSharp), as on a device.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		SKBitmap _Pixels;

		internal Bitmap (SKBitmap pixels)
		{
			_Pixels = pixels;
		}

		Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Width => _Pixels.Width;

		public int Height => _Pixels.Height;

		/// <summary>Writes the image to the stream in the format at the quality (0-100) given; false when it cannot be encoded.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using (var image = SKImage.FromBitmap (_Pixels))
			using (var data = image.Encode (format.Format, Math.Max (0, Math.Min (100, quality)))) {
				if (data == null)
					return false;
				data.SaveTo (stream);
				return true;
			}
		}

		/// <summary>The part (x, y, width, height) of the source drawn through the matrix, in a bitmap as large as the result's bounds.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.Width || y + height > source.Height)
				throw new ArgumentException ("The rectangle must lie inside the source bitmap");
			var matrix = m?.Value ?? SKMatrix.Identity;
			var bounds = matrix.MapRect (new SKRect (0, 0, width, height));
			var result = new SKBitmap ((int) Math.Round (bounds.Width), (int) Math.Round (bounds.Height));
			using (var canvas = new SKCanvas (result))
			using (var paint = new SKPaint { FilterQuality = filter ? SKFilterQuality.Medium : SKFilterQuality.None }) {
				canvas.Translate (-bounds.Left, -bounds.Top);
				canvas.Concat (in matrix);
				canvas.DrawBitmap (source._Pixels, new SKRect (x, y, x + width, y + height), new SKRect (0, 0, width, height), paint);
			}
			return new Bitmap (result);
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && _Pixels != null) {
				_Pixels.Dispose ();
				_Pixels = null;
			}
			base.Dispose (disposing);
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			public static readonly Config Alpha8 = new Config ();
			public static readonly Config Rgb565 = new Config ();
			public static readonly Config Argb4444 = new Config ();
			public static readonly Config Argb8888 = new Config ();

			Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum
		{
			public static readonly CompressFormat Jpeg = new CompressFormat (SKEncodedImageFormat.Jpeg);
			public static readonly CompressFormat Png = new CompressFormat (SKEncodedImageFormat.Png);
			public static readonly CompressFormat Webp = new CompressFormat (SKEncodedImageFormat.Webp);

			CompressFormat (SKEncodedImageFormat format) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				Format = format;
			}

			internal SKEncodedImageFormat Format { get; }
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		/// <summary>Decodes the image in data[offset..offset+length]; null when it cannot be decoded or only its bounds were asked for.</summary>
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts)
		{
			using (var stream = new MemoryStream (data, offset, length, false))
			using (var codec = SKCodec.Create (stream))
				return Decode (codec, opts);
		}

		public static Task<Bitmap> DecodeFileAsync (string pathName, Options opts) => Task.Run (() => {
			if (!File.Exists (pathName))
				return Decode (null, opts);
			using (var codec = SKCodec.Create (pathName))
				return Decode (codec, opts);
		});

		/// <summary>
		/// Fills in OutWidth and OutHeight (-1 when the image cannot be decoded), sampled down by InSampleSize rounded
		/// down to a power of two; the pixels are decoded only when InJustDecodeBounds is false.
		/// </summary>
		static Bitmap Decode (SKCodec codec, Options opts)
		{
			if (codec == null) {
				if (opts != null)
					opts.OutWidth = opts.OutHeight = -1;
				return null;
			}
			var sample = 1;
			while (opts != null && sample * 2 <= opts.InSampleSize)
				sample *= 2;
			var width = Math.Max (1, codec.Info.Width / sample);
			var height = Math.Max (1, codec.Info.Height / sample);
			if (opts != null) {
				opts.OutWidth = width;
				opts.OutHeight = height;
				if (opts.InJustDecodeBounds)
					return null;
			}
			var full = SKBitmap.Decode (codec);
			if (full == null)
				return null;
			if (sample == 1)
				return new Bitmap (full);
			using (full)
				return new Bitmap (full.Resize (new SKImageInfo (width, height, full.ColorType, full.AlphaType), SKFilterQuality.Medium));
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object
		{
			public Options ()
			{
			}

			public bool InJustDecodeBounds { get; set; }

			/// <summary>Asked-for pixel format; like Android since 4.4, 4444 is decoded as 8888.</summary>
			public Bitmap.Config InPreferredConfig { get; set; }

			public int InSampleSize { get; set; }

			public int OutWidth { get; set; }

			public int OutHeight { get; set; }
		}
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object
	{
		public Matrix ()
		{
			Value = SKMatrix.Identity;
		}

		internal SKMatrix Value { get; private set; }

		/// <summary>Follows this matrix with a rotation by degrees about the origin.</summary>
		public bool PostRotate (float degrees)
		{
			Value = Value.PostConcat (SKMatrix.CreateRotationDegrees (degrees));
			return true;
		}
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
