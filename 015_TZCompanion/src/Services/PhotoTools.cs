/*
 * Gets photos from the camera or the gallery through the Media plugin, and checks photo, storage
 * and camera permissions on the UI thread. TakePhoto and PickPhoto each initialize the plugin
 * first and throw with a localized message when the device cannot do the action. They return null
 * when no file comes back. CheckPermissionsAndPushPageAsync uses HasPhotoPermissions and
 * PhotoPermissionsText to offer the system settings screen when photo access is missing.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TZCompanion.Services
{
    public static class PhotoTools
    {

        public static async Task<System.IO.Stream> TakePhoto()
        {

            // Initialize is awaited before the availability flags are read, so those flags
            // describe the device.
            await Plugin.Media.CrossMedia.Current.Initialize();

            if (!Plugin.Media.CrossMedia.Current.IsCameraAvailable || !Plugin.Media.CrossMedia.Current.IsTakePhotoSupported)
            {
                throw new System.Exception(ResourceStrings.NoCameraAvailable);
            }

            var options = new Plugin.Media.Abstractions.StoreCameraMediaOptions
            {
                SaveToAlbum = true,
                RotateImage = true,
                SaveMetaData = true
            };
            // A null media file means no photo was taken, and the method then returns null. Photos
            // are also saved to the album, with metadata.
            using (var mediaFile = await Plugin.Media.CrossMedia.Current.TakePhotoAsync(options))
            {
                // have to fix the image orientation, best to do this on "save" instead.
                if (mediaFile != null)
                    return mediaFile.GetStreamWithImageRotatedForExternalStorage();
            }

            return null;


        }

        public static async Task<System.IO.Stream> PickPhoto()
        {
            await Plugin.Media.CrossMedia.Current.Initialize();

            if (!Plugin.Media.CrossMedia.Current.IsPickPhotoSupported)
            {
                throw new System.Exception(ResourceStrings.PhotoPickError);
            }

            var options = new Plugin.Media.Abstractions.PickMediaOptions() { RotateImage = true };

            using (var mediaFile = await Plugin.Media.CrossMedia.Current.PickPhotoAsync(options))
            {
                // have to fix the image orientation, best to do this on "save" instead.
                if (mediaFile != null)
                    return mediaFile.GetStreamWithImageRotatedForExternalStorage();
            }

            return null;
        }

        public static async Task<bool> HasPhotoPermissions()
        {
            //BE CAREFUL, must be on main thread
            PermissionStatus photoStatus = PermissionStatus.Denied;
            PermissionStatus storageStatus = PermissionStatus.Denied;
            // Both checks run on the main thread. The call is awaited, so both locals are set
            // before the result is worked out; if the checks cannot run, they keep their Denied
            // defaults.
            await SuperTasker.PostOnUIThreadAsync(async () =>
            {
                photoStatus = await Permissions.CheckStatusAsync<Permissions.Photos>();
                storageStatus = await Permissions.CheckStatusAsync<Permissions.StorageRead>();

            });

            // iOS depends only on the photo status and Android only on storage-read; any other
            // platform gives false.
            return (Device.RuntimePlatform == Device.iOS && photoStatus == PermissionStatus.Granted) ||
                   (Device.RuntimePlatform == Device.Android && storageStatus == PermissionStatus.Granted);
        }

        public static async Task<bool> HasCameraPermissions()
        {
            //BE CAREFUL, must be on main thread

            PermissionStatus cameraStatus = PermissionStatus.Denied;
            await SuperTasker.PostOnUIThreadAsync(async () =>
            {
                // Same pattern as the photo check: the awaited main-thread call sets cameraStatus
                // before it is compared.
                cameraStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
            });
            //BE CAREFUL, must be on main thread

            return cameraStatus == PermissionStatus.Granted;
        }

        public static async Task CheckPermissionsAndPushPageAsync(this INavigation navigation, Page newPage, Page nextPage = null)
        {
            if (await HasPhotoPermissions())
            {
                await navigation.PushAsync(newPage);
            }
            else
            {
                String nextPageButtonText = nextPage != null ? ResourceStrings.Continue : ResourceStrings.Close;
                // DisplayAlert returns true for the accept button, which here is Settings. The
                // cancel button reads Continue when there is a next page and Close when there is
                // none.
                bool shouldAllow = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(ResourceStrings.iOSPermissionsTitle, PhotoPermissionsText, ResourceStrings.Settings, nextPageButtonText);

                if (shouldAllow)
                {
                    // Opens the app's system settings; no page is pushed on this branch.
                    AppInfo.ShowSettingsUI();
                }
                else if(nextPage != null)
                {
                    // Declining goes on to nextPage when one was given; with none, navigation
                    // stays where it is.
                    await navigation.PushAsync(nextPage);
                }
            }
        }

        public static String PhotoPermissionsText
        {
            get
            {
                // The Android text speaks of storage, matching the storage-read check that
                // HasPhotoPermissions uses there.
                if (Device.RuntimePlatform == Device.Android)
                {
                    return ResourceStrings.StoragePermissionsError;
                }
                else
                {
                    return ResourceStrings.PhotoPermissionsError;
                }
            }
        }
    }
}
