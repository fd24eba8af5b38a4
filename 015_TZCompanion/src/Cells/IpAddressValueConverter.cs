/*
 * Turns a list of IP addresses into display text by showing only the first address, for one-way
 * label bindings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using Xamarin.Forms;

namespace TZCompanion.Cells
{
    class IpAddressValueConverter: IValueConverter
    {
        public static IpAddressValueConverter Instance { get; } = new IpAddressValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The result is null, and so an empty label, unless the target is a string and the
            // value is a non-empty IReadOnlyList of IPAddress.
            if (targetType == typeof(string))
            {
                if (value is IReadOnlyList<IPAddress> addresses && addresses.Count > 0)
                {
                    return addresses[0].ToString();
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
