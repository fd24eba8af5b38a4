/*
 * Builds a list row for a catch record. The row is a card that holds a grid with the catch name,
 * creation date, and size and weight lines on the left, and a clipped photo on the right. Each
 * visual piece is bound to the row's item through a shared converter instance, so the cell keeps
 * no state of its own beyond these bindings. The image converter has to be given a size limit
 * before its first binding, and the constructor supplies one from the screen width whenever no
 * instance exists yet.
 */
using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using TZCompanion.Converters;
using BradeZo.Model.UserObject;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    public class CatchMarkCell: ViewCell
    {
        /// <summary>
        /// This value is static and mutable, and it is read only when a cell is built. At the
        /// default of 100 the photo height request is 80, and a changed value affects only cells
        /// constructed afterwards.
        /// </summary>
        public static int RowHeight = 100;

        public CatchMarkCell()
        {
            // Ensure the ImageValueConverter has been given a limit
            if (ImageValueConverter.Instance == null)
            {
                var displayInfo = DeviceDisplay.MainDisplayInfo;
                // The limit is a square one fifth of the main display width, which
                // Xamarin.Essentials reports in pixels; on a display 1080 pixels wide this gives
                // 216 by 216.
                ImageValueConverter.Initialize(new System.Drawing.Size((int)(displayInfo.Width / 5), (int)(displayInfo.Width / 5)));
            }

            var photoImage = new CachedImage()
            {
                HeightRequest = CatchMarkCell.RowHeight * 0.8,
                VerticalOptions = LayoutOptions.Center
            };
            // The "." path binds the whole row item rather than one property, so the converter
            // receives the entire item.
            photoImage.SetBinding(CachedImage.SourceProperty, ".", BindingMode.OneWay, ImageValueConverter.Instance);
            // These three bindings all watch LargeDataId, so the transformations, background
            // colour and aspect are each re-evaluated through their own converter when that
            // property or the item changes.
            photoImage.SetBinding(CachedImage.TransformationsProperty, nameof(CatchMark.LargeDataId), BindingMode.OneWay, TransformValueConverter.Instance);
            photoImage.SetBinding(VisualElement.BackgroundColorProperty, nameof(CatchMark.LargeDataId), BindingMode.OneWay, BackgroundColorValueConverter.Instance);
            photoImage.SetBinding(CachedImage.AspectProperty, nameof(CatchMark.LargeDataId), BindingMode.OneWay, AspectValueConverter.Instance);

            // A corner radius of 10 with clipping rounds the photo's corners. The white background
            // and border keep the frame itself from showing.
            var photoFrame = new Frame
            {
                CornerRadius = 10,
                Padding = 0,
                IsClippedToBounds = true,
                BackgroundColor = Color.White,
                BorderColor = Color.White,
                HasShadow = false,
                Content = photoImage
            };

            // The "as" cast leaves Style null if the resource entry is not a Style. MaxLines of 1
            // stops a long name from pushing into the rows below.
            var nameLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Style = Application.Current.Resources["boldedLabel"] as Style,
                VerticalOptions = LayoutOptions.Center,
                MaxLines = 1
            };
            // Like the photo, the name is derived from the whole item via ".", not from a single
            // property.
            nameLabel.SetBinding(Label.TextProperty, ".", converter: FishNameValueConverter.Instance);

            var dateLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.DodgerBlue,
                VerticalOptions = LayoutOptions.Center
            };
            dateLabel.SetBinding(Label.TextProperty, "CreationDate", converter: CreationDateValueConverter.Instance);

            var sizeLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.FromHex("#a6a6a6"),
                VerticalOptions = LayoutOptions.Center
            };
            sizeLabel.SetBinding(Label.TextProperty, "FishSize", converter: LengthValueConverter.Instance);

            // The ruler icon is tinted solid to the same grey as the size text, so the icon and
            // its number read as one unit.
            var sizeStack = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new CachedImage()
                    {
                        Aspect = Aspect.AspectFit,
                        Source = "Ruler.png",
                        Transformations = new List<FFImageLoading.Work.ITransformation>()
                        {
                            new TintTransformation()
                            {
                                HexColor = "#a6a6a6",
                                EnableSolidColor = true
                            }
                        }
                    },
                    sizeLabel
                },
                Padding = 0
            };

            var weightLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.FromHex("#a6a6a6"),
                VerticalOptions = LayoutOptions.Center
            };
            weightLabel.SetBinding(Label.TextProperty, "FishWeight", converter: WeightValueConverter.Instance);

            // This mirrors the size stack with a weight icon, and the two stacks share the bottom
            // row.
            var weightStack = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new CachedImage()
                    {
                        Aspect = Aspect.AspectFit,
                        Source = "weight.png",
                        Transformations = new List<FFImageLoading.Work.ITransformation>()
                        {
                            new TintTransformation()
                            {
                                HexColor = "#a6a6a6",
                                EnableSolidColor = true
                            }
                        }
                    },
                    weightLabel
                },
                Padding = 0
            };

            // Rows split the height 2:1:1, so the name gets half of it. Columns split the width
            // 1:2:1, so the two text columns get three quarters and the photo column gets the last
            // quarter.
            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                RowDefinitions = 
                { 
                    // Title
                    new RowDefinition{ Height = new GridLength(2, GridUnitType.Star)},
                    // Creation Date
                    new RowDefinition{ Height = new GridLength(1, GridUnitType.Star)},
                    // Size & Weight
                    new RowDefinition{ Height = new GridLength(1, GridUnitType.Star)}
                },
                ColumnDefinitions = 
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star)}, 
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star)},    
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star)}    
                }
            };

            // Name and date each span columns 0 and 1. The size and weight stacks divide that
            // width on the bottom row, and the photo takes column 2 across all three rows.
            grid.Children.Add(nameLabel, 0, 0);
            Grid.SetColumnSpan(nameLabel, 2);
            grid.Children.Add(dateLabel, 0, 1);
            Grid.SetColumnSpan(dateLabel, 2);
            grid.Children.Add(sizeStack, 0, 2);
            grid.Children.Add(weightStack, 1, 2);
            grid.Children.Add(photoFrame, 2, 0);
            Grid.SetRowSpan(photoFrame, 3);

            // A margin of 5 and padding of 10 on every side leave the grid 30 units smaller than
            // the cell in each direction.
            View = new Frame
            {
                Style = Application.Current.Resources["whiteRoundedFrame"] as Style,
                Margin = new Thickness(5),
                Padding = new Thickness(10),
                Content = grid
            };
        }
    }
}
