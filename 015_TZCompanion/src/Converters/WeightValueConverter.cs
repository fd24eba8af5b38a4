using System;
using System.Globalization;
using BradeZo.Globalization;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    /// <summary>
    /// Shows a fish weight in the mass unit of the unit settings.
    /// </summary>
    public class WeightValueConverter : IValueConverter
    {
        public static WeightValueConverter Instance { get; } = new WeightValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return MassDynamicFormatTypeConverter.Instance.ConvertToString(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
