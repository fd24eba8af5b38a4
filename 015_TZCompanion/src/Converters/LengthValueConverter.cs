using System;
using System.Globalization;
using BradeZo.Globalization;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    /// <summary>
    /// Shows a fish length in the short length unit of the unit settings.
    /// </summary>
    public class LengthValueConverter : IValueConverter
    {
        public static LengthValueConverter Instance { get; } = new LengthValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ShortLengthDynamicFormatTypeConverter.Instance.ConvertToString(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
