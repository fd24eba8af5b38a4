/*
 * Maps a LogReportType value to its display string from ResourceStrings for one-way bindings;
 * ConvertBack always returns null.
 */
using System;
using System.Globalization;
using TZCompanion.Services;
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    class LogReportTypeValueConverter : IValueConverter
    {
        public static LogReportTypeValueConverter Instance { get; } = new LogReportTypeValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(string))
            {
                if (value is LogReportType status)
                {
                    switch (status)
                    {
                        case LogReportType.MFD:
                            return ResourceStrings.ReportTypeMFD;

                        // Feedback shares its branch with default, so any value other than MFD,
                        // including an undefined numeric value, shows the Feedback text.
                        case LogReportType.Feedback:
                        default:
                            return ResourceStrings.ReportTypeFeedback;
                    }
                }
            }

            // This is reached when the target is not a string or the value is not a LogReportType.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
