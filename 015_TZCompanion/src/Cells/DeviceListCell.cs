/*
 * Builds a list row for a discovered device, laid out in a translucent white grid inside a rounded
 * card. The row shows an icon chosen from the device type name, the type name itself, and the
 * device's first IP address.
 */
using TZCompanion.Converters;
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    public class DeviceListCell: ViewCell
    {
        /// <summary>
        /// This is a compile-time constant, unlike the mutable row height of the catch cell.
        /// </summary>
        public const int RowHeight = 80;

        public DeviceListCell()
        {
            var typeImage = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // The same DeviceTypeName string drives both the icon, through the converter, and the
            // name label below, so the two change together.
            typeImage.SetBinding(Image.SourceProperty, "DeviceTypeName", converter: DeviceTypeValueConverter.Instance);

            var nameLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Style = Application.Current.Resources["boldedLabel"] as Style,
                MaxLines = 1
            };
            nameLabel.SetBinding(Label.TextProperty, "DeviceTypeName");

            var addressLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black
            };
            // Only the first entry of Addresses is shown. An empty list or a value of another type
            // leaves the label blank because the converter returns null.
            addressLabel.SetBinding(Label.TextProperty, "Addresses", converter: IpAddressValueConverter.Instance);

            // Columns split the width 1:3, so the icon takes a quarter and spans both equal rows
            // beside the name and address. MultiplyAlpha turns opaque white into white at 0.8
            // alpha, so whatever lies behind shows through slightly.
            var grid = new Grid
            {
                Padding = new Thickness(10),
                BackgroundColor = Color.White.MultiplyAlpha(0.8),
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) }
                }
            };

            grid.Children.Add(typeImage, 0, 0);
            Grid.SetRowSpan(typeImage, 2);
            grid.Children.Add(nameLabel, 1, 0);
            grid.Children.Add(addressLabel, 1, 1);

            View = new Frame
            {
                Style = Application.Current.Resources["whiteRoundedFrame"] as Style,
                Margin = new Thickness(5),
                Content = grid
            };
        }
    }
}
