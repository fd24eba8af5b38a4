/*
 * Provides a tappable frame that shows an icon beside a text label and plays a short
 * scale-and-fade pulse before raising Clicked. One tap recognizer is shared by the frame and all
 * of its child views. SetEnabled keeps the enabled state and the label colour in step.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    public class ImageButtonFrame: Frame
    {
        public Image Image { get; private set; }

        public Label TextLabel { get; private set; }

        public event EventHandler Clicked;

        public ImageButtonFrame()
        {
            this.IsClippedToBounds = true;
            this.Padding = new Thickness(10, 5, 10, 5);
            this.HasShadow = false;
            var tapRecognizer = new TapGestureRecognizer();
            tapRecognizer.Tapped += this.TappedAsync;
            this.GestureRecognizers.Add(tapRecognizer);

            // image
            this.Image = new Image
            {
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center
            };
            // The same recognizer is added to each child as well, so a tap that lands on the
            // image, the label or the stack still reaches TappedAsync.
            this.Image.GestureRecognizers.Add(tapRecognizer);

            // text label
            this.TextLabel = new Label
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            this.TextLabel.GestureRecognizers.Add(tapRecognizer);

            // layout
            var stack = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    this.Image, this.TextLabel
                },
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            stack.GestureRecognizers.Add(tapRecognizer);
            this.Content = stack;
        }

        /// <summary>
        /// Call this rather than setting IsEnabled directly, because it also switches the label
        /// between white and grey.
        /// </summary>
        public void SetEnabled(bool isEnabled)
        {
            this.IsEnabled = isEnabled;
            this.TextLabel.TextColor = isEnabled ? Color.White : Color.Gray;
        }

        /// <summary>
        /// Taps are ignored while the frame is disabled. Otherwise the frame grows to 1.2 and fades
        /// to half opacity over 100 ms, then returns over another 100 ms. Clicked therefore fires
        /// about 200 ms after the tap and receives the tap's event args.
        /// </summary>
        private async void TappedAsync(object sender, EventArgs e)
        {
            if (this.IsEnabled)
            {
                var scaleTask = this.ScaleTo(1.2, 100);
                var fadeTask = this.FadeTo(0.5, 100);

                await Task.WhenAll(scaleTask, fadeTask);

                var scaleUpTask = this.ScaleTo(1, 100);
                var fadeUpTask = this.FadeTo(1, 100);

                await Task.WhenAll(scaleUpTask, fadeUpTask);

                this.Clicked?.Invoke(this, e);
            }
        }
    }
}
