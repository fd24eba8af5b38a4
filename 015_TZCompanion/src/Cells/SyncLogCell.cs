/*
 * Builds a list cell for a synchronization log entry, showing its TimeStamp above its Description
 * inside a rounded white frame. A nested converter formats the timestamp into a short date-time
 * string, and the same converter can parse such a string back. Both directions return null for any
 * type pairing they do not handle.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Cells
{
    /// <summary>
    /// App's synchronization log cell 
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class SyncLogCell : ViewCell
    {
        public const int RowHeight = 90;

        private const double DATE_WIDTH = 100;

        /// <summary>
        /// Converts BradeZo's Date object to local date
        /// </summary>
        private class SyncEventDateConverter : IValueConverter
        {
            /// <summary>
            /// A formatted string is produced only when the target is string and the value's
            /// runtime type is exactly Date. A subclass of Date fails the equality check. Any other
            /// case yields null, which leaves the label without text.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                if (targetType == typeof(string) && value.GetType() == typeof(Date))
                {
                    return ShortDateTimeDynamicFormatTypeConverter.Instance.ConvertToString(value);
                }

                return null;
            }

            /// <summary>
            /// This reverses Convert and is used only for a string value headed to a Date target.
            /// Parsing is delegated to the same formatter Convert uses.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                if (targetType == typeof(Date) && value.GetType() == typeof(string))
                {
                    return ShortDateTimeDynamicFormatTypeConverter.Instance.ConvertFromString((string)value);
                }

                return null;
            }

            /// <summary>
            /// A single stateless instance is shared by every cell's timestamp binding.
            /// </summary>
            public static SyncEventDateConverter Instance { get; } = new SyncEventDateConverter();

        }

        /// <summary>
        /// SyncLogCell constructor
        /// </summary>
        public SyncLogCell()
        {
            Label timeLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Style = Application.Current.Resources["boldedLabel"] as Style
            };

            // TimeStamp is displayed through the converter above, so only Date values appear.
            timeLabel.SetBinding(Label.TextProperty, "TimeStamp", converter: SyncEventDateConverter.Instance);

            // MaxLines caps long descriptions at two lines so every entry keeps the same layout.
            Label descriptionLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.Black,
                MaxLines = 2
            };

            descriptionLabel.SetBinding(Label.TextProperty, "Description");

            // The 1:2 row split gives the description twice the height of the timestamp line,
            // matching its two-line limit.
            Grid grid = new Grid
            {
                Padding = 10,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(2, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };

            grid.Children.Add(timeLabel, 0, 0);
            grid.Children.Add(descriptionLabel, 0, 1);

            // The horizontal margin of 10 and vertical margin of 5 separate adjacent log entries
            // in the list.
            View = new Frame
            {
                Style = Application.Current.Resources["whiteRoundedFrame"] as Style,
                Content = grid,
                Margin = new Thickness(10, 5, 10, 5),
            };
        }
    }
}
