using System;
using System.Globalization;
using BradeZo.Globalization;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    /// <summary>
    /// Shows a creation date as a short date and time in the user's culture.
    /// </summary>
    public class CreationDateValueConverter : IValueConverter
    {
        public static CreationDateValueConverter Instance { get; } = new CreationDateValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ShortDateShortTimeDynamicFormatTypeConverter.Instance.ConvertToString(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
