/*
 * Maps a LogStatus value to its display string from ResourceStrings for one-way bindings;
 * ConvertBack always returns null.
 */
using System;
using System.Globalization;
using TZCompanion.Services;
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    class StatusValueConverter : IValueConverter
    {
        public static StatusValueConverter Instance { get; } = new StatusValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(string))
            {
                if (value is LogStatus status)
                {
                    // Only PendingUpload and Uploaded have text. Any other status falls out of the
                    // switch to null, unlike the report type converter, which falls back to a
                    // default.
                    switch (status)
                    {
                        case LogStatus.PendingUpload:
                            return ResourceStrings.PendingUpload;

                        case LogStatus.Uploaded:
                            return ResourceStrings.Uploaded;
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
