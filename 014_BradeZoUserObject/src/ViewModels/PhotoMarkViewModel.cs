/*
 * Exposes a photo mark's image bytes and lets its position be edited. The constructor reads the
 * stored image synchronously, and when that image is Empty it also starts a background download.
 * Once the download succeeds, LargeImage is reloaded and a change notification is raised so
 * bindings refresh.
 */
using System;
using System.Reflection;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model;
using BradeZo.Model.UserObject;

namespace BradeZo.UserObject.ViewModels
{
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class PhotoMarkViewModel : UserObjectViewModel
	{
		public PhotoMarkViewModel(PhotoMark photoMark, IUserObjectApi userObjectApi, ActionManager actionManager) : base(photoMark, userObjectApi, actionManager)
		{
			var image = this.UserObjectApi.GetLargeDataAsImage(Photo.LargeDataId);
			if (image == CoreImage.Empty)
			{
				DownloadImageAsync(Photo.LargeDataId);
			}

			image = image ?? CoreImage.Empty;

			this.LargeImage = image.GetRawData();
		}

		public PhotoMark Photo
		{
			get { return _UserObject as PhotoMark; }
		}

		public Position Position
		{
			get
			{
				return Photo.Position;
			}
			set
			{
				if (value != Photo.Position)
				{
					ApplyChange(Photo, (m) =>
					{
						m.Position = value;
					}, "Position");
				}
			}
		}

		public byte[] LargeImage { get; private set; }

		/// <summary>
		/// Runs as fire-and-forget from the constructor, and the catch swallows all failures, which
		/// keeps exceptions from escaping an async void method. The notification fires on any
		/// successful download, even if the image read back is null.
		/// </summary>
		private async void DownloadImageAsync(LargeDataId largeDataId)
		{
			try
			{
				bool success = await this.UserObjectApi.TryForceDownloadLargeDataAsync(largeDataId);
				if (success)
				{
					var image = this.UserObjectApi.GetLargeDataAsImage(largeDataId);
					if (image != null)
					{
						this.LargeImage = image.GetRawData();
					}

					this.OnPropertyChanged(nameof(LargeImage));
				}
			}

			catch
			{		
			}
		}
	}
}
