// Stands in for Plugin.Media.Abstractions.StoreCameraMediaOptions and PickMediaOptions: the options the app sets.
namespace Plugin.Media.Abstractions
{
    public class StoreCameraMediaOptions
    {
        /// <summary>Also keep a copy of the photo in the device's pictures folder.</summary>
        public bool SaveToAlbum { get; set; }

        /// <summary>Turn the photo upright by its EXIF orientation.</summary>
        public bool RotateImage { get; set; } = true;

        /// <summary>Keep the photo's EXIF data (a photo turned upright is written anew, without it).</summary>
        public bool SaveMetaData { get; set; } = true;
    }

    public class PickMediaOptions
    {
        /// <summary>Turn the photo upright by its EXIF orientation.</summary>
        public bool RotateImage { get; set; } = true;
    }
}
