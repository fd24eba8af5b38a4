/*
 * Lists photos from the public Pictures and DCIM folders, newest first by last-modified time, as
 * 240×240 thumbnails. It remembers which file each thumbnail came from, so a larger 1024×1024
 * version can be loaded by position later. GetPhotosAsync rebuilds that index-to-path map on every
 * call, so GetStreamFromImageAsync is only meaningful for indices from the latest call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Xamarin.Forms;
using System.Linq;
using System.IO;
using TZCompanion.Services;
using Java.IO;
using Path = System.IO.Path;

namespace TZCompanion.Droid.Services
{
	public class PhotoAccessService : IPhotoAccessService
	{
		class FileAndDate : IComparable<FileAndDate>, IComparable
		{
			public string FilePath { get; set; }
			public long Date { get; set; }

			public FileAndDate(string filePath, long date) { FilePath = filePath; Date = date; }

			public int CompareTo(FileAndDate other)
			{
				return Date.CompareTo(other.Date);
			}

			public int CompareTo(object obj)
			{
				return CompareTo(obj as FileAndDate);
			}
		}

		static readonly List<string> ImageExtensions = new List<string> {
			".JPG", ".JPE", ".BMP", ".GIF", ".PNG"
		};

		Dictionary<int, string> _ImageDictionary;

		public PhotoAccessService()
		{
			_ImageDictionary = new Dictionary<int, string>();
		}

		public async Task<Stream> GetStreamFromImageAsync(int index)
		{
			// Indices not filled by the latest GetPhotosAsync call return null.
			if (_ImageDictionary.TryGetValue(index, out var imagePath))
				return await AndroidHelperService.LoadScaledImageFromFileAsync(imagePath, 1024, 1024);
			return null;
		}

		public async Task<List<Xamarin.Forms.Image>> GetPhotosAsync(int count, CancellationToken cancellationToken)
		{
			_ImageDictionary.Clear();
			var pictures = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
			var filesAndDates = new List<FileAndDate>();
			if (pictures.Exists())
			{
				var files = AndroidHelperService.EnumerateFiles(pictures);
				// Extensions are upper-cased before matching, so .jpg and .JPG both pass.
				filesAndDates.AddRange(files.Where(f => ImageExtensions.Contains(Path.GetExtension(f.Path).ToUpperInvariant()))
					.Select(f => new FileAndDate(f.Path, f.LastModified())));
			}

			var camera = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim);
            if (camera.Exists())
            {
                var files = AndroidHelperService.EnumerateFiles(camera);
                filesAndDates.AddRange(files.Where(f => ImageExtensions.Contains(Path.GetExtension(f.Path).ToUpperInvariant()))
                    .Select(f => new FileAndDate(f.Path, f.LastModified())));
            }

			// Files from both folders are merged before sorting, so the ordering spans both.
			var orderedPictures = filesAndDates.OrderByDescending(fd => fd.Date).ToList();

			int index = 0;

			var images = new List<Xamarin.Forms.Image>();
			await Task.Run(async () => {
				// Get images.
				for (int i = 0; i < orderedPictures.Count && index < count; i++)
				{
					// Cancellation ends the loop early, and the images gathered so far are still
					// returned.
					if (cancellationToken.IsCancellationRequested)
						return;
					var imagePath = orderedPictures[i].FilePath;
					var image = new Xamarin.Forms.Image
					{
                        Aspect = Aspect.AspectFill
					};

                    Stream stream = await AndroidHelperService.LoadScaledImageFromFileAsync(imagePath, 240, 240);

					// Files that fail to decode are skipped without consuming an index, so each
					// index stays equal to the image's position in the returned list.
					if (stream != null)
					{
                        // The factory hands back the same stream instance each time it is invoked.
                        image.Source = ImageSource.FromStream(() => stream);
						images.Add(image);
						_ImageDictionary[index] = imagePath;
						index++;
					}
				}
			});
			return images;
		}
	}
}
