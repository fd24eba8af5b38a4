// Stands in for the Android implementation of Plugin.Media: this host's camera and gallery both read the image files
// (jpg, jpeg, png) of the device's public pictures folder. The camera's picture is the newest of them, taken into the
// app's own Pictures folder (and copied back to the public folder with SaveToAlbum); the gallery gives the file named
// by the host's HOST_GALLERY_PICK setting (relative to the pictures folder), else the newest one, also as the app's
// own copy. With no picture there, the camera or gallery is closed without one (null).
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Media;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    sealed class MediaImplementation : IMedia
    {
        static readonly string[] _ImageExtensions = { ".jpg", ".jpeg", ".png" };

        static string PicturesFolder => Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).Path;

        public Task<bool> Initialize() => Task.FromResult(true);

        public bool IsCameraAvailable => Directory.Exists(PicturesFolder);

        public bool IsTakePhotoSupported => true;

        public bool IsPickPhotoSupported => true;

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            return Task.Run(() =>
            {
                var scene = Newest();
                if (scene == null)
                    return null;

                var photo = CopyToApp(scene, "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + System.IO.Path.GetExtension(scene), options.RotateImage);
                if (options.SaveToAlbum)
                    File.Copy(photo, System.IO.Path.Combine(PicturesFolder, System.IO.Path.GetFileName(photo)), true);
                return new MediaFile(photo);
            });
        }

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
        {
            return Task.Run(() =>
            {
                var pick = System.Environment.GetEnvironmentVariable("HOST_GALLERY_PICK");
                var chosen = string.IsNullOrWhiteSpace(pick) ? Newest() : System.IO.Path.Combine(PicturesFolder, pick.Trim());
                if (chosen == null || !File.Exists(chosen))
                    return null;

                return new MediaFile(CopyToApp(chosen, System.IO.Path.GetFileName(chosen), options?.RotateImage ?? true));
            });
        }

        /// <summary>The newest image file in the pictures folder and its subfolders, or null.</summary>
        static string Newest()
        {
            if (!Directory.Exists(PicturesFolder))
                return null;
            return Directory.EnumerateFiles(PicturesFolder, "*", SearchOption.AllDirectories)
                .Where(f => _ImageExtensions.Contains(System.IO.Path.GetExtension(f).ToLowerInvariant()))
                .OrderByDescending(File.GetLastWriteTimeUtc)
                .FirstOrDefault();
        }

        /// <summary>Copies the image into the app's own Pictures folder, turned upright when asked, and gives the copy's path.</summary>
        static string CopyToApp(string source, string name, bool rotate)
        {
            var folder = System.IO.Path.Combine(Android.App.Application.Context.FilesDir.Path, "Pictures");
            Directory.CreateDirectory(folder);
            var target = System.IO.Path.Combine(folder, name);
            var upright = rotate ? Upright(source) : null;
            if (upright != null)
                File.WriteAllBytes(target, upright);
            else
                File.Copy(source, target, true);
            return target;
        }

        /// <summary>The image turned upright as JPEG bytes, or null when its EXIF orientation says it is upright already.</summary>
        internal static byte[] Upright(string path)
        {
            float degrees;
            switch ((Orientation)new ExifInterface(path).GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal))
            {
                case Orientation.Rotate90: degrees = 90; break;
                case Orientation.Rotate180: degrees = 180; break;
                case Orientation.Rotate270: degrees = 270; break;
                default: return null;
            }

            var bitmap = BitmapFactory.DecodeFileAsync(path, new BitmapFactory.Options()).GetAwaiter().GetResult();
            if (bitmap == null)
                return null;
            var matrix = new Matrix();
            matrix.PostRotate(degrees);
            using (bitmap)
            using (var rotated = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true))
            using (var stream = new MemoryStream())
            {
                rotated.Compress(Bitmap.CompressFormat.Jpeg, 90, stream);
                return stream.ToArray();
            }
        }
    }
}
