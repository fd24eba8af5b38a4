/*
 * Maps a device model name string to a bundled icon for image bindings. The model name is first
 * reduced to a device type by ModelName.GetDeviceTypeFromModelName, and that type picks a PNG
 * file. The converter is stateless and is used through the shared Instance.
 */
using System;
using System.Globalization;
using BradeZo.Core;
using Xamarin.Forms;

namespace TZCompanion.Converters
{
    public class DeviceTypeValueConverter : IValueConverter
    {
        public static DeviceTypeValueConverter Instance { get; } = new DeviceTypeValueConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only ImageSource targets with string values are handled; any other target type or
            // value type returns null.
            if (targetType == typeof(ImageSource))
            {
                if (value is string modelName)
                {
                    string deviceType = ModelName.GetDeviceTypeFromModelName(modelName);
                    switch (deviceType)
                    {
                        case "EvbeNex":
                            return ImageSource.FromFile("computer.png");
                        case "TZ iBoat":
                            return ImageSource.FromFile("ipad.png");
                        case "TZT2":
                            return ImageSource.FromFile("TZT2.png");
                        case "TZT3":
                            return ImageSource.FromFile("TZT3.png");
                        // MFD shares the TZT2 icon, and any type not listed here falls back to the
                        // computer icon, the same one EvbeNex uses.
                        case "MFD":
                            return ImageSource.FromFile("TZT2.png");
                        case "TZ First Mate":
                            return ImageSource.FromFile("phone.png");
                        default:
                            return ImageSource.FromFile("computer.png");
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
