/*
 * Builds a list row for a log entry inside a rounded card, with name and date stacked on the left
 * and report type and upload status on the right. Name and date are bound straight to their
 * properties. Type and status pass through their converters, which turn them into resource
 * strings.
 */
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    public class LogEntryCell: ViewCell
    {
        public LogEntryCell()
        {
            var nameLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");

            var dateLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            dateLabel.SetBinding(Label.TextProperty, "Date");

            var typeLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold
            };
            // The type is bold like the name so the top row stands out. Any LogReportType other
            // than MFD shows as Feedback.
            typeLabel.SetBinding(Label.TextProperty, "LogType", converter: LogReportTypeValueConverter.Instance);

            var statusLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center
            };
            // An unrecognized status converts to null and leaves this label empty.
            statusLabel.SetBinding(Label.TextProperty, "Status", converter: StatusValueConverter.Instance);

            // Columns split the width 3:1, giving the name and date three quarters. The rows are
            // equal, so the grid is 2 by 2 with one label in each cell.
            var grid = new Grid
            {
                Padding = new Thickness(10),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = {
                    new RowDefinition{ Height = new GridLength(1, GridUnitType.Star)},
                    new RowDefinition{ Height = new GridLength(1, GridUnitType.Star)}
                },
                ColumnDefinitions = {
                    new ColumnDefinition{ Width = new GridLength(3, GridUnitType.Star)},
                    new ColumnDefinition{ Width = new GridLength(1, GridUnitType.Star)}
                }
            };

            grid.Children.Add(nameLabel, 0, 0);
            grid.Children.Add(dateLabel, 0, 1);
            grid.Children.Add(typeLabel, 1, 0);
            grid.Children.Add(statusLabel, 1, 1);

            // The single number 5 given as Margin converts to a uniform Thickness of 5 on every
            // side.
            View = new Frame
            {
                Style = Application.Current.Resources["whiteRoundedFrame"] as Style,
                Content = grid,
                Margin = 5
            };
        }
    }
}
