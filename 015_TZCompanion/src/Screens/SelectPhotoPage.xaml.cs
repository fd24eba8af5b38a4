/*
 * Lets the user get one photo by taking it with the camera, choosing it in the system picker, or
 * tapping one of the recent photos shown in a grid. The constructor sizes the grid to the screen
 * height, puts the camera button in the first cell and starts GetPhotos in the background.
 * GetPhotos then switches to the UI thread, queries the photo service under a 10-second
 * cancellation token and fills the remaining cells. Every selection path ends in SelectPhotoAsync,
 * which reads the stream into bytes and builds a CoreImage. It then either hands the image to the
 * callback and pops the page (editing), or pushes the next page chosen by whether a CatchMark or a
 * PhotoMark was supplied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.Core;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using TZCompanion.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectPhotoPage : ContentPage
    {
        private enum PhotoStatus
        {
            NotLoaded,
            GettingPhotos,
            PhotosLoaded
        }

        /// <summary>
        /// Number of grid cells left for thumbnails; set in the constructor to rows * 3 - 2, which
        /// leaves one cell for the camera button and one for the select-photo button.
        /// </summary>
        private int _MaxNumberOfPhotos;

        /// <summary>
        /// When true, a chosen image goes to _OnCompleteAction and the page pops; when false, the
        /// next page is pushed with the image.
        /// </summary>
        private bool _Editing;

        /// <summary>
        /// SelectPhotoAsync checks this first; if it is not null, the image belongs to a catch and
        /// the species page is the next step.
        /// </summary>
        private CatchMark _CatchMark;

        /// <summary>
        /// Checked only when _CatchMark is null; if set, the edit-photo screen is the next step.
        /// </summary>
        private PhotoMark _PhotoMark;

        private Action<CoreImage> _OnCompleteAction;

        private IUserObjectApi _UserObjectApi;

        private IPhotoAccessService _PhotoAccessService;

        private BradeZo.Core.Threading.IIdleService _IdleService;

        private ImageButton _CameraButton;

        private ImageButton _SelectPhotoButton;

        /// <summary>
        /// Created by GetPhotos with a 10-second timeout; TaskCancel cancels it, disposes it and
        /// sets it to null.
        /// </summary>
        private CancellationTokenSource _TaskCancel;

        /// <summary>
        /// Set while SelectPhotoAsync or SkipPhotoAsync navigates, so a second tap or skip during
        /// that navigation does nothing.
        /// </summary>
        private bool _Navigating;

        private SelectPhotoPage(bool editing, Action<CoreImage> onCompleteAction)
        {
            InitializeComponent();

            Shell.SetTabBarIsVisible(this, false);
            Title = ResourceStrings.SelectPhotoTitle;
            BackgroundImageSource = "Background.png";

            _UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();
            _PhotoAccessService = TZCompanion.Instance.RootWorkItem.Services.Get<IPhotoAccessService>();
            _IdleService = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZo.Core.Threading.IIdleService>();
            _Editing = editing;
            _OnCompleteAction = onCompleteAction;

            // Rows that fit at about 120 device-independent units each, truncated. Example: 2340
            // px height at density 3 gives 780 / 120 = 6.5, so 6 rows, and _MaxNumberOfPhotos = 6
            // * 3 - 2 = 16.
            var rowColumnCount = (int)(DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density / 120);
            _MaxNumberOfPhotos = rowColumnCount * 3 - 2;

            // Rows are a fixed 80 high, regardless of the 120-unit figure used to count them.
            for(var row = 0; row < rowColumnCount; ++row)
            {
                PhotoGrid.RowDefinitions.Add(new RowDefinition
                {
                    Height = 80
                });
            }

            PhotoGrid.ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition
                {
                    Width = new GridLength(1,GridUnitType.Star)
                },
                new ColumnDefinition
                {
                    Width = new GridLength(1,GridUnitType.Star)
                },
                new ColumnDefinition
                {
                    Width = new GridLength(1,GridUnitType.Star)
                }
            };

            _CameraButton = new ImageButton()
            {
                Source = "camera.png",
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.White,
                Padding = 20,
                BorderColor = Color.DodgerBlue,
                BorderWidth = 1,
                CornerRadius = 10
            };
            _CameraButton.Clicked += CameraButton_ClickedAsync;
            // Cell (0,0) is reserved for the camera button; the fill loop in GetPhotos skips it.
            PhotoGrid.Children.Add(_CameraButton, 0, 0);

            // Not added to the grid here; GetPhotos places it after the last thumbnail, or at
            // column 1, row 0 without photo permission.
            _SelectPhotoButton = new ImageButton()
            {
                Source = "image_icon.png",
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.White,
                Padding = 20,
                BorderColor = Color.DodgerBlue,
                BorderWidth = 1,
                CornerRadius = 10
            };
            _SelectPhotoButton.Clicked += SelectPhotoButton_ClickedAsync;

            // Started without awaiting; GetPhotos posts its grid work to the UI thread itself.
            Task.Run(GetPhotos);
        }

        /// <summary>
        /// The Skip item is added only when not editing, because SkipPhotoAsync pushes the species
        /// page with CoreImage.Empty instead of returning to a caller.
        /// </summary>
        public SelectPhotoPage(bool editing, Action<CoreImage> onCompleteAction, CatchMark catchMark):this(editing,onCompleteAction)
        {
            _CatchMark = catchMark;
            if (!editing)
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = ResourceStrings.Skip,
                    Command = new Command(SkipPhotoAsync)
                });
            }
        }

        /// <summary>
        /// No Skip item here, so a photo mark must get an image or go back.
        /// </summary>
        public SelectPhotoPage(bool editing, Action<CoreImage> onCompleteAction, PhotoMark photoMark) : this(editing, onCompleteAction)
        {
            _PhotoMark = photoMark;
        }

        /// <summary>
        /// A null stream from TakePhoto only hides the waiter. Without camera permission, an alert
        /// offers to open the app settings.
        /// </summary>
        private async void CameraButton_ClickedAsync(object sender, EventArgs e)
        {
            try
            {
                if (await PhotoTools.HasCameraPermissions())
                {
                    SetWaiterVisible(true);

                    // The stream is disposed only after SelectPhotoAsync has copied its bytes.
                    using (var stream = await PhotoTools.TakePhoto())
                    {
                        if (stream is not null)
                        {
                            await SelectPhotoAsync(stream);
                        }
                        else
                        {
                            SetWaiterVisible(false);
                        }
                    }
                }
                else if (await DisplayAlert(ResourceStrings.iOSPermissionsTitle, ResourceStrings.CameraPermissionsError, ResourceStrings.Settings, ResourceStrings.Continue))
                {
                    AppInfo.ShowSettingsUI();
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex);
                await DisplayAlert(ResourceStrings.Error, ex.Message, ResourceStrings.Ok);
                SetWaiterVisible(false);
            }
        }

        private async Task GetPhotos()
        {
            try
            {
                SetWaiterVisible(true);

                // Cancels and disposes any earlier query before replacing the token source.
                TaskCancel();

                // Auto-cancels after 10,000 ms, so a slow photo query ends in an exception rather
                // than holding the waiter.
                _TaskCancel = new CancellationTokenSource(10000);

                // you have to call post on the UI thread because you're on a different thread.
                await SuperTasker.PostOnUIThreadAsync(async () =>
                {
                    if(await PhotoTools.HasPhotoPermissions())
                    {
                        // Removed first so the button can be placed again in the cell after the
                        // last thumbnail.
                        PhotoGrid.Children.Remove(_SelectPhotoButton);

                        var images = new List<Image>();

                        // The query runs off the UI thread while the grid is filled on it
                        // afterwards; a cancelled token surfaces as an exception, logged here.
                        try
                        {
                            await Task.Run(async () =>
                            {
                                // images is only replaced on success. If the query throws or is
                                // cancelled, it stays empty, and the loop below puts the select
                                // button at column 1, row 0.
                                images = await _PhotoAccessService.GetPhotosAsync(_MaxNumberOfPhotos, _TaskCancel.Token);
                            }, _TaskCancel.Token);
                        }
                        catch (Exception queryEx)
                        {
                            Logger.Error(queryEx);
                        }

                        var done = false;

                        var photoIndex = 0;

                        // Fills cells row by row, skipping the camera cell. Each photo takes the
                        // next cell; after the last one, the select button takes the next cell and
                        // the loop stops. Example: with 6 rows and 16 photos, photos fill cells 1
                        // to 16 and the button lands on row 5, column 2. A null image still uses
                        // up its index and its cell, leaving that cell empty.
                        for (var row = 0; row < PhotoGrid.RowDefinitions.Count; ++row)
                        {
                            if (done)
                            {
                                break;
                            }

                            for (var column = 0; column < PhotoGrid.ColumnDefinitions.Count; ++column)
                            {
                                if (done)
                                {
                                    break;
                                }

                                if (row == 0 && column == 0)
                                {
                                    continue;
                                }

                                if(photoIndex < _MaxNumberOfPhotos && photoIndex < images.Count)
                                {
                                    var image = images[photoIndex];

                                    if(image is not null)
                                    {
                                        var frame = new Frame()
                                        {
                                            CornerRadius = 10,
                                            Content = image,
                                            Padding = 0,
                                            IsClippedToBounds = true
                                        };

                                        // A local copy of the list position; ImageTappedAsync
                                        // passes it to GetStreamFromImageAsync to fetch that
                                        // photo's full stream.
                                        var index = photoIndex;

                                        PhotoGrid.Children.Add(frame, column, row);

                                        image.GestureRecognizers.Add(new TapGestureRecognizer()
                                        {
                                            Command = new Command<int>(ImageTappedAsync),
                                            CommandParameter = index
                                        });
                                    }

                                    ++photoIndex;
                                }
                                else
                                {
                                    PhotoGrid.Children.Add(_SelectPhotoButton, column, row);
                                    done = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        PhotoGrid.Children.Add(_SelectPhotoButton, 1, 0);
                    }
                });
            }
            catch(Exception ex)
            {
                Logger.Error(ex);
            }
            finally
            {
                SetWaiterVisible(false);
            }
        }

        /// <summary>
        /// The index is the photo's position in the list GetPhotos received. A null stream shows an
        /// error alert instead of selecting.
        /// </summary>
        private async void ImageTappedAsync(int index)
        {
            try
            {
                SetWaiterVisible(true);

                using var stream = await _PhotoAccessService.GetStreamFromImageAsync(index);
                if(stream is not null)
                {
                    await SelectPhotoAsync(stream);
                }
                else
                {
                    await DisplayAlert(ResourceStrings.Error, ResourceStrings.ErrorGettingPhoto, ResourceStrings.Ok);
                    SetWaiterVisible(false);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                await DisplayAlert(ResourceStrings.Error, ex.Message, ResourceStrings.Ok);
                SetWaiterVisible(false);
            }
        }

        /// <summary>
        /// Same flow as the camera handler, but uses the system picker and the photo-permission
        /// text.
        /// </summary>
        private async void SelectPhotoButton_ClickedAsync(object sender, EventArgs e)
        {
            try
            {
                if (await PhotoTools.HasPhotoPermissions())
                {
                    SetWaiterVisible(true);

                    using var stream = await PhotoTools.PickPhoto();

                    if (stream is not null)
                    {
                        await SelectPhotoAsync(stream);
                    }
                    else
                    {
                        SetWaiterVisible(false);
                    }
                }
                else if (await DisplayAlert(ResourceStrings.iOSPermissionsTitle, PhotoTools.PhotoPermissionsText, ResourceStrings.Settings, ResourceStrings.Continue))
                {
                    AppInfo.ShowSettingsUI();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                await DisplayAlert(ResourceStrings.Error, ex.Message, ResourceStrings.Ok);
                SetWaiterVisible(false);
            }
        }

        /// <summary>
        /// Reads the whole stream into a buffer of stream.Length bytes, so the stream must report
        /// its length. Read can return fewer bytes than asked, hence the loop. A 0 return ends it
        /// early, leaving the rest of the buffer zero.
        /// </summary>
        private async Task SelectPhotoAsync(Stream stream)
        {
            try
            {
                var buffer = new byte[stream.Length];
                var totalRead = 0;
                while (totalRead < buffer.Length)
                {
                    var bytesRead = stream.Read(buffer, totalRead, buffer.Length - totalRead);
                    if (bytesRead == 0)
                    {
                        break;
                    }
                    totalRead += bytesRead;
                }

                // Drops the selection if a navigation is already in progress; the bytes read above
                // are discarded.
                if(!_Navigating)
                {
                    _Navigating = true;

                    var coreImage = CoreImage.GetLargeJpegFromByteArray(buffer);

                    if (_CatchMark is not null)
                    {
                        if (_Editing)
                        {
                            _OnCompleteAction?.Invoke(coreImage);
                            // Editing returns to the caller, which got the image through the
                            // callback just above.
                            await Navigation.PopAsync();
                        }
                        else
                        {
                            await Navigation.PushAsync(new SelectFishSpeciesPage(false, _CatchMark, coreImage));
                        }
                    }
                    else if (_PhotoMark is not null)
                    {
                        if (_Editing)
                        {
                            _OnCompleteAction?.Invoke(coreImage);
                            await Navigation.PopAsync();
                        }
                        else
                        {
                            await Navigation.PushAsync(new EditPhotoScreen(true, _PhotoMark, coreImage));
                        }
                    }

                    // Cleared only after the push or pop completes, so taps made during the
                    // transition are ignored.
                    _Navigating = false;
                }
            }
            catch(Exception ex)
            {
                Logger.Error(ex);
                await DisplayAlert(ResourceStrings.Error, ex.Message, ResourceStrings.Ok);
            }
            finally
            {
                // Runs on success and on failure: hides the waiter and cancels the background
                // photo query once a photo has been handled.
                SetWaiterVisible(false);

                TaskCancel();
            }
        }

        /// <summary>
        /// Used only by the Skip toolbar item, so _CatchMark is the mark passed to the catch-mark
        /// constructor. Cancels the photo query before leaving.
        /// </summary>
        private async void SkipPhotoAsync()
        {
            if(!_Navigating)
            {
                _Navigating = true;

                TaskCancel();

                await Navigation.PushAsync(new SelectFishSpeciesPage(false, _CatchMark, CoreImage.Empty));

                _Navigating = false;
            }
        }

        /// <summary>
        /// Posts to the UI thread because GetPhotos calls it from a background task.
        /// </summary>
        private void SetWaiterVisible(bool visible)
        {
            SuperTasker.PostOnUIThread(() =>
            {
                WaiterLayout.IsVisible = visible;
                Waiter.IsRunning = visible;
            });
        }

        /// <summary>
        /// While the waiter is running, it returns false at once and skips both the query cancel
        /// and the base handling.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (Waiter.IsRunning)
            {
                return false;
            }

            TaskCancel();

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Cancel exceptions are swallowed and the source is always disposed and set to null, so a
        /// later call with no source does nothing.
        /// </summary>
        private void TaskCancel()
        {
            if(_TaskCancel is not null)
            {
                try
                {
                    _TaskCancel.Cancel();
                }
                catch
                {

                }
                finally
                {
                    _TaskCancel.Dispose();
                }

                _TaskCancel = null;
            }
        }
    }
}
