// Stands in for FFImageLoading.Forms.Platform.CachedImageRenderer (Android): the Android host draws no native image
// views, so a CachedImage is shown as the Forms image it is and there is no renderer or image handler to set up.
namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        public static void Init(bool? enableFastRenderer)
        {
        }

        public static void InitImageViewHandler()
        {
        }
    }
}
