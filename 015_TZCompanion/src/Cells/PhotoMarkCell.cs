/*
 * Builds a list cell that shows an item's name and creation date in a left column and a rounded
 * photo thumbnail in a right column. The first cell constructed sizes the shared
 * ImageValueConverter from the screen width, and every cell then binds its image through that
 * converter. The image source comes from the item's LargeDataId, the name from Name and the date
 * from CreationDate. All three are bound by property name, so they resolve against whatever
 * BindingContext the list assigns to the cell.
 */
using FFImageLoading.Forms;
using TZCompanion.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class PhotoMarkCell : ViewCell
    {
        public PhotoMarkCell()
        {
            // The converter is a process-wide singleton, so only the first cell constructed
            // initializes it. Later cells reuse the size it was given.
            if (null == ImageValueConverter.Instance)
            {
                Xamarin.Essentials.DisplayInfo displayInfo = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;

                // The thumbnail target is a square one fifth of the display width, truncated to an
                // int. For example, a width of 1080 gives a 216 by 216 size.
                ImageValueConverter.Initialize(new System.Drawing.Size((int)(displayInfo.Width / 5), (int)(displayInfo.Width / 5)));
            }

            // The height is tied to CatchMarkCell.RowHeight, so the thumbnail fills 80% of that
            // row height. AspectFill crops the image rather than letterboxing it.
            CachedImage image = new CachedImage()
            {
                Aspect = Aspect.AspectFill,
                HeightRequest = CatchMarkCell.RowHeight * 0.8,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            // The path LargeDataId is passed through ImageValueConverter.Instance, which turns the
            // bound value into the image source.
            image.SetBinding(CachedImage.SourceProperty, "LargeDataId", BindingMode.Default, ImageValueConverter.Instance, null);

            // IsClippedToBounds together with CornerRadius makes the cropped photo follow the
            // frame's rounded corners.
            Frame imageFrame = new Frame
            {
                CornerRadius = 10,
                Padding = 0,
                BorderColor = Color.White,
                IsClippedToBounds = true,
                BackgroundColor = Color.White,
                HasShadow = false,
                Content = image,
            };

            Label nameLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Style = Application.Current.Resources["boldedLabel"] as Style,
                VerticalOptions = LayoutOptions.Center,
                MaxLines = 1,
            };

            nameLabel.SetBinding(Label.TextProperty, "Name");

            Label dateTimeLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.DodgerBlue,
                VerticalOptions = LayoutOptions.Center,
            };

            // The raw CreationDate value is formatted for display by CreationDateValueConverter.
            dateTimeLabel.SetBinding(Label.TextProperty, "CreationDate", converter: CreationDateValueConverter.Instance);

            // The two equal rows split the cell height between name and date. The 2:1 columns give
            // the text two thirds of the width and the thumbnail one third.
            Grid grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                }
            };

            grid.Children.Add(nameLabel, 0, 0);
            grid.Children.Add(dateTimeLabel, 0, 1);

            grid.Children.Add(imageFrame, 1, 0);
            // Spanning both rows lets the thumbnail sit beside both labels instead of only the
            // name.
            Grid.SetRowSpan(imageFrame, 2);

            this.View = new Frame
            {
                Style = Application.Current.Resources["whiteRoundedFrame"] as Style,
                Margin = 5,
                Padding = 10,
                Content = grid,
            };

        }
    }
}
