/*
 * Lets the user edit a photo mark's name, comment and image, then saves it through user-object
 * actions. The constructor gets the user-object API and action manager from the root work item. It
 * takes the image either from the caller or from stored large data, and hooks the entries so each
 * keystroke is written straight into the photo mark. The toolbar check item runs
 * FinishEditingAsync, which stores a changed image as large data with a thumbnail, then issues an
 * add or modify action and navigates back. The _Navigating flag makes delete, save and picture
 * selection ignore new taps while one of them is running.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using FFImageLoading.Forms;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using TZCompanion.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Screens
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditPhotoScreen : ContentPage
	{
		#region Fields

		PhotoMark _PhotoMark;
		IUserObjectApi _UserObjectApi;
		ActionManager _ActionManager;
		bool _IsNewPhoto;
		CoreImage _CurrentImage;
		bool _ImageChanged;
		bool _Navigating;

        #endregion

        #region Constructors
        public EditPhotoScreen(bool isNewPhoto, PhotoMark photoMark, CoreImage coreImage)
		{
			InitializeComponent();			
			Title = ResourceStrings.EditPhotoTitle;
			BackgroundImageSource = "Background.png";
			Shell.SetTabBarIsVisible(this, false);

			_UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();
			_ActionManager = TZCompanion.Instance.RootWorkItem.Services.Get<ActionManager>();
			_IsNewPhoto = isNewPhoto;
			_PhotoMark = photoMark;

			// A non-empty image from the caller is marked as changed, so FinishEditingAsync will
			// store it as new large data.
			if (!coreImage.IsEmpty)
			{
				//this is what the SelectPhotoScreen gave us, so don't use the one from UserObjectApi:
				_CurrentImage = coreImage;
                _ImageChanged = true;
            }
			else
			{
				//Get the photo data from the _UserObjectApi.
				_CurrentImage = _UserObjectApi.GetLargeDataAsImage(_PhotoMark.LargeDataId);
			}

			NameEntry.Placeholder = ResourceStrings.Name;
			NameEntry.MaxLength = TZCompanionApplicationData.Instance.MaxNameLength;
			NameEntry.TextChanged += NameEntry_TextChanged;
			CommentEntry.Placeholder = ResourceStrings.Comment;
			CommentEntry.MaxLength = TZCompanionApplicationData.Instance.MaxCommentLength;
			CommentEntry.TextChanged += CommentEntry_TextChanged;

			// New photos hide re-selection and deletion, and those button handlers are only
			// attached for existing photos.
			if (isNewPhoto == true)
			{
				SelectPictureButton.IsVisible = false;
				DeleteButton.IsVisible = false;
			}
			else
			{
				DeleteButton.Clicked += DeleteButton_ClickedAsync;
				DeleteButton.Text = ResourceStrings.DeletePhoto;
				SelectPictureButton.Clicked += SelectPictureButton_ClickedAsync;
			}

			InitializeFields();
		}
		#endregion
		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			// The photo area gets half the page height above 160, else 160: height 600 gives 300,
			// height 200 gives 100, height 120 gives 160.
			PhotoLayout.HeightRequest = (height > 160 ? height / 2 : 160);
		}
		void InitializeFields()
		{
			// The stream factory rereads the raw bytes whenever the image source is loaded.
			if (_CurrentImage != null && !_CurrentImage.IsEmpty)
				PhotoImage.Source = ImageSource.FromStream(() => new MemoryStream(_CurrentImage.GetRawData()));
			else
				PhotoImage.Source = "image_placeholder.png";

			NameEntry.Text = this._PhotoMark.Name;
			CommentEntry.Text = this._PhotoMark.Comment;

			// InitializeFields runs only from the constructor, so the check item is added once.
			ToolbarItems.Add(new ToolbarItem { IconImageSource = "Check.png", Command = new Command(FinishEditingAsync) });
		}

		async void DeleteButton_ClickedAsync(object sender, EventArgs e)
		{
			if (_Navigating == false)
			{
				// The flag is raised before awaiting the dialog and cleared afterwards, whether or
				// not the user confirms.
				_Navigating = true;

				var deleteConfirmed = await DisplayAlert(ResourceStrings.DeletePhoto, ResourceStrings.DeletePhotoConfirmation, ResourceStrings.Yes, ResourceStrings.No);
				if (deleteConfirmed == true)
				{
					// After the delete action runs, the stack pops to root rather than one page
					// back.
					_ActionManager.ExecuteAction(_UserObjectApi.CreateDeleteUserObjectAction(_PhotoMark), true);

					await Navigation.PopToRootAsync();
				}

				_Navigating = false;
			}
		}		

		private void CommentEntry_TextChanged(object sender, TextChangedEventArgs e)
		{
			this._PhotoMark.Comment = CommentEntry.Text;
		}

		private void NameEntry_TextChanged(object sender, TextChangedEventArgs e)
		{
			this._PhotoMark.Name = NameEntry.Text;
		}

		async void FinishEditingAsync()
		{
			if (_Navigating == false)
			{
				_Navigating = true;

				//Save the image:
				if (_ImageChanged == true && _CurrentImage != null && _CurrentImage.IsEmpty == false)
				{
					// The new large data id replaces the mark's old id before the add or modify
					// action is built below.
					LargeDataId largeDataId = _UserObjectApi.AddLargeData("TZCompanion", _CurrentImage);
					// The thumbnail is made from the raw bytes on a background task, and the
					// action is only built once it finishes.
					_PhotoMark.LargeDataId = largeDataId;

					//Create the thumbnail:	
					await Task.Run(() => _PhotoMark.Thumbnail = CoreImage.GetSmallJpegFromByteArray(_CurrentImage.GetRawData()));
				}

				//Send the action to update/create the Photo UserObject, and go back:
				if (_IsNewPhoto == true)
				{
					// A new photo returns to root, while an edited one pops a single page.
					_ActionManager.ExecuteAction(_UserObjectApi.CreateAddUserObjectAction(_PhotoMark), true);
					TelemetryHelper.SendEvent(TelemetryEventType.UX, "Photo_Created", null);
					await Navigation.PopToRootAsync();
				}
				else
				{
					_ActionManager.ExecuteAction(_UserObjectApi.CreateModifyUserObjectAction(_PhotoMark), true);
					TelemetryHelper.SendEvent(TelemetryEventType.UX, "Photo_Edited", null);
					await Navigation.PopAsync();
				}

				_Navigating = false;
			}
		}
		void ReplaceCurrentPhoto(CoreImage coreImage)
		{
			// This is the callback given to SelectPhotoPage, so the preview refresh is posted to
			// the UI thread.
			_CurrentImage = coreImage;
			_ImageChanged = true;

			SuperTasker.PostOnUIThread(() =>
			{
				PhotoImage.Source = ImageSource.FromStream(() => new MemoryStream(_CurrentImage.GetRawData()));

			});
		}
		async void SelectPictureButton_ClickedAsync(object sender, EventArgs e)
		{
			if (_Navigating == false)
			{
				_Navigating = true;

				// ReplaceCurrentPhoto receives the chosen image and marks it as changed for the
				// next save.
				var photoPage = new SelectPhotoPage(true, ReplaceCurrentPhoto, _PhotoMark);

				await PhotoTools.CheckPermissionsAndPushPageAsync(this.Navigation, photoPage, null);

                // The flag is cleared as soon as the push call returns.
                _Navigating = false;
			}			
		}
	}
}
