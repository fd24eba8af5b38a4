/*
 * Turns a catch mark or a large data id into an ImageSource. Stored large data is read through the
 * user object service and scaled to the screen size, and a catch mark without large data falls
 * back to its species icon. Initialize must run before Instance is used: Instance stays null until
 * then, and the constructor pulls both services from the application's root work item.
 */
using System;
using Size = System.Drawing.Size;
using System.Globalization;
using System.IO;
using BradeZo.UserObject;
using BradeZo.Model.UserObject;
using Xamarin.Forms;
using TZCompanion.Services;
using BradeZo.Core;

namespace TZCompanion.Converters
{
    class ImageValueConverter : IValueConverter
    {
        public static ImageValueConverter Instance { get; set; }

        IUserObjectApi _UserObjectApi;
        IImageScaler _ImageScaler;
        /// <summary>
        /// Target size handed to the image scaler for every large data image.
        /// </summary>
        Size _ScreenSize;

        private ImageValueConverter(Size screenSize)
        {
            _UserObjectApi = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectApi>();
            _ImageScaler = TZCompanion.Instance.RootWorkItem.Services.Get<IImageScaler>();
            _ScreenSize = screenSize;
        }

        public static void Initialize(Size screenSize)
        {
            Instance = new ImageValueConverter(screenSize);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(ImageSource))
            {
                if (value is CatchMark catchMark)
                {
                    var largeDataId = catchMark.LargeDataId;
                    // A non-empty large data id takes priority over the species icon; a species
                    // that cannot be found returns null.
                    if (!largeDataId.IsEmpty)
                    {
                        return CreateImageSourceFromLargeData(catchMark.LargeDataId);
                    }
                    else
                    {
                        var fishSpecies = FishSpeciesHelper.Instance.GetFishSpecies(catchMark.FishSpeciesId);
                        if (fishSpecies != null)
                        {
                            // Don't want references sitll possibly around so make a data copy of istream data
                            byte[] fishData = FishSpeciesHelper.Instance.GetResourceIcon(fishSpecies.FishSpeciesIcon);
                            return ImageSource.FromStream(() => new MemoryStream(fishData));
                        }
                    }
                }
                else if(value is LargeDataId largeDataId)
                {
                    if(!largeDataId.IsEmpty) 
                    {
                         return CreateImageSourceFromLargeData(largeDataId);
                    }
                }

            }


            return null;
        }

        /// <summary>
        /// The large data is fetched when the ImageSource is created, but scaling happens inside
        /// the stream factory, so it runs each time the image loader opens the stream. Missing or
        /// empty data returns the placeholder file name, which Xamarin.Forms converts implicitly to
        /// a file ImageSource.
        /// </summary>
        ImageSource CreateImageSourceFromLargeData(LargeDataId largeDataId)
        {
            var largeData = _UserObjectApi.GetLargeData(largeDataId);
            if (largeData != null && !largeData.IsEmpty)
            {

                return ImageSource.FromStream(() => _ImageScaler.CreateStreamFromImage(largeData.Data, _ScreenSize, true));
            }
            else
            {
                return "image_placeholder.png";
            }
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
