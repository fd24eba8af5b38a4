/*
 * Supplies an FFImageLoading transformation list for an image binding. A tint is returned only
 * when the value is an empty LargeDataId, the same case in which no large data image can be shown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using BradeZo.Model.UserObject;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    public class TransformValueConverter : IValueConverter
    {

        public static TransformValueConverter Instance { get; } = new TransformValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(List<ITransformation>))
            {
                if (value is LargeDataId largeDataId)
                {
                    // A non-empty id, a different value type or a different target type all fall
                    // through to return null.
                    if (largeDataId.IsEmpty)
                    {
                        return new List<ITransformation> { new TintTransformation(30, 144, 255, 255)
                        {
                            EnableSolidColor = true
                        }};
                    }
                }

            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
