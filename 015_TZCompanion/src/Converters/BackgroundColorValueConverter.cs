using System;
using System.Globalization;
using BradeZo.Model.UserObject;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    /// <summary>
    /// Gives image bindings the dark blue backdrop of a tinted species icon for an empty
    /// LargeDataId; a real picture gets a transparent background.
    /// </summary>
    public class BackgroundColorValueConverter : IValueConverter
    {
        public static BackgroundColorValueConverter Instance { get; } = new BackgroundColorValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is LargeDataId largeDataId && largeDataId.IsEmpty)
            {
                return Color.FromRgb(0, 43, 90);
            }

            return Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
