using System;
using System.Globalization;
using BradeZo.Model.UserObject;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    /// <summary>
    /// Fits a species icon (empty LargeDataId) inside the image; a real picture fills it.
    /// </summary>
    public class AspectValueConverter : IValueConverter
    {
        public static AspectValueConverter Instance { get; } = new AspectValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is LargeDataId largeDataId && !largeDataId.IsEmpty)
            {
                return Aspect.AspectFill;
            }

            return Aspect.AspectFit;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
