/*
 * Shows one photo mark's image, name and comment, and lets the user open the image full screen or
 * push an edit screen. The fields are filled on the UI thread each time the page appears. While
 * the page is visible it listens to the user object API's Changed event: a change that includes
 * this mark refills the fields, and a delete pops back to the root. A shared navigating flag stops
 * the edit and full-screen actions from pushing a second page while a push is awaited.
 */
using FFImageLoading.Transformations;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoInfoScreen : ContentPage
    {
        PhotoMark _PhotoMark;
        IUserObjectApi _UserObjectApi;
        /// <summary>
        /// Set while an edit or full-screen push is awaited, so repeated taps and toolbar presses
        /// are ignored until it clears.
        /// </summary>
        bool _Navigating = false;

        public PhotoInfoScreen(PhotoMark photoMark)
        {
            InitializeComponent();
            _UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();

            Title = ResourceStrings.Details;
            BackgroundImageSource = "Background.png";
            Shell.SetTabBarIsVisible(this, false);
            _PhotoMark = photoMark;

            ToolbarItems.Add(new ToolbarItem
            {
                IconImageSource = "Edit_button.png",
                Command = new Command(EditPhoto)
            });

            var imageTap = new TapGestureRecognizer();
            imageTap.Tapped += ShowFullScreenImageAsync;
            PhotoImage.GestureRecognizers.Add(imageTap);
        }

        void InitializeFields()
        {
            // Does the whole refill on the UI thread, so it can be called from the Changed handler
            // as well as from OnAppearing.
            global::TZCompanion.Services.SuperTasker.PostOnUIThread(() =>
            {
                try
                {
                    LargeData ld = _UserObjectApi.GetLargeData(_PhotoMark.LargeDataId);
                    if (ld != null && !ld.IsEmpty)
                    {
                        // The factory opens a new stream over the same bytes each time the image
                        // source asks for one.
                        PhotoImage.Source = ImageSource.FromStream(() => new MemoryStream(ld.Data));
                    }
                    else
                    {
                        PhotoImage.Source = "image_placeholder.png";
                    }
                }
                catch (Exception e)
                {
                    // A failed load falls back to the placeholder, and the name and comment are
                    // still set below.
                    Logger.Error(@"Error initalizing photo image", e);
                    PhotoImage.Source = "image_placeholder.png";
                }

                NameLabel.Text = _PhotoMark.Name;
                CommentLabel.Text = _PhotoMark.Comment;
            });
        }

        async void UserObjectApi_Changed(object sender, ChangedEventArgs e)
        {
            if (e.ChangedObjects.Contains(_PhotoMark))
            {
                if (e.ChangedEventType == ChangedEventType.Delete)
                {
                    await global::TZCompanion.Services.SuperTasker.PostOnUIThreadAsync(async () =>
                    {
                        await Navigation.PopToRootAsync();
                    });
                }
                else
                {
                    InitializeFields();
                }
            }
        }

        async void EditPhoto()
        {
            if (!_Navigating)
            {
                _Navigating = true;
                await Navigation.PushAsync(new EditPhotoScreen(false, _PhotoMark, CoreImage.Empty));
                _Navigating = false;
            }
        }

        async void ShowFullScreenImageAsync(object sender, EventArgs e)
        {
            if (!_Navigating)
            {
                // Without a large-data id there is nothing to show, so the tap does nothing and
                // the flag stays clear.
                if (!_PhotoMark.LargeDataId.IsEmpty)
                {
                    _Navigating = true;
                    LargeData ld = _UserObjectApi.GetLargeData(_PhotoMark.LargeDataId);
                    if (ld != null && !ld.IsEmpty)
                    {
                        await Navigation.PushModalAsync(new FullScreenImage(ld));
                    }
                    // Cleared even when no data was found, so later taps still work.
                    _Navigating = false;
                }
            }
        }

        protected override void OnAppearing()
        {
            InitializeFields();
            // Subscribed after the fields are filled, and removed in OnDisappearing, so each
            // appearance adds one handler.
            _UserObjectApi.Changed += UserObjectApi_Changed;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            _UserObjectApi.Changed -= UserObjectApi_Changed;
            base.OnDisappearing();
        }
    }
}
