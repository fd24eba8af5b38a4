/*
 * Shows image bytes as a full-screen modal page that closes on a tap. One tap recognizer is shared
 * by the image and its surrounding layout, and a flag lets only the first tap pop the page.
 */
using BradeZo.Model.UserObject;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace TZCompanion.Screens
{
    public class FullScreenImage : ContentPage
    {
        bool _Closing;

        public FullScreenImage(LargeData largeData)
        {
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);

            var gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += CloseFullScreenImageAsync;

            // The stream factory wraps the same byte array in a new MemoryStream each time the
            // source is read.
            var image = new FFImageLoading.Forms.CachedImage
            { 
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFit,
                Source = ImageSource.FromStream(() => new System.IO.MemoryStream(largeData.Data))};
            image.GestureRecognizers.Add(gestureRecognizer);

            var layout = new RelativeLayout()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = 10
            };

            // Null X and Y constraints place the image at the layout's origin, and its size
            // follows the parent's width and height.
            layout.Children.Add(image, null, null, Constraint.RelativeToParent((parent) => parent.Width), Constraint.RelativeToParent((parent) => parent.Height));
            layout.GestureRecognizers.Add(gestureRecognizer);

            this.Content = layout;
        }

        private async void CloseFullScreenImageAsync(object sender, System.EventArgs e)
        {
            // Taps after the first one are ignored, so a double tap cannot call PopModalAsync
            // twice.
            if (_Closing)
            {
                return;
            }

            // The flag is set before the await, so taps that arrive while the pop is still running
            // are already blocked.
            _Closing = true;

            await this.Navigation.PopModalAsync();
        }
    }
}
