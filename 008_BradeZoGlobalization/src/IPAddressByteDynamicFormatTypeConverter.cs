using System;
using System.Globalization;
using BradeZo.Globalization.Internal;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a UInt32 value which represents an IP address in the format of byte.byte.byte.byte to and from a string representation.
  /// </summary>
  public sealed class IPAddressByteDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new IPAddressByteDynamicFormatTypeConverter();
    /// <summary>
    /// One shared custom converter is built from this format and range description; every
    /// conversion direction is forwarded to it.
    /// </summary>
    private static IPAddressByteCustomFormatTypeConverter _CustomTypeConverter = new IPAddressByteCustomFormatTypeConverter("#;Values = 0 to 255");

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private IPAddressByteDynamicFormatTypeConverter()
    {
      return;
    }

    /// <summary>
    /// Converts the value object to the specified destination type (either a string or a two values string array).
    /// </summary>
    /// <param name="culture">Culture for which the conversion is requested.</param>
    /// <param name="value">The value to convert, must be a UInt32.</param>
    /// <param name="destinationType">The type to convert the value parameter to.</param>
    /// <returns>The requested string.</returns>
    public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException("destinationType");
      }

      if (_CustomTypeConverter.CanConvertTo(destinationType))
      {
        // Destinations the custom converter accepts are handled entirely by it, with no value or
        // null check done here.
        return _CustomTypeConverter.ConvertTo(culture, value, destinationType);
      }

      return base.ConvertTo(culture, value, destinationType);
    }

    /// <summary>
    /// Determines the converter can convert to the given type.
    /// </summary>
    /// <param name="destinationType">The type to check.</param>
    /// <returns><code>true</code> if the type can be converted, <code>false</code> otherwise.</returns>
    public override bool CanConvertTo(Type destinationType)
    {
      if (_CustomTypeConverter.CanConvertTo(destinationType))
      {
        return true;
      }

      return base.CanConvertTo(destinationType);
    }

    /// <summary>
    /// Determines if the converter can convert from the given type.
    /// </summary>
    /// <param name="sourceType">The type ot check.</param>
    /// <returns><code>true</code> if the type type can be converted, <code>false</code> otherwise.</returns>
    public override bool CanConvertFrom(Type sourceType)
    {
      // Only the custom converter decides which source types are accepted; the base class is not
      // consulted.
      return _CustomTypeConverter.CanConvertFrom(sourceType);
    }

    /// <summary>
    /// Converts the specified value to the type represented by this converter.
    /// </summary>
    /// <param name="culture">An <see cref="CultureInfo"/>.</param>
    /// <param name="value">The <see cref="Object"/> to convert.</param>
    /// <returns>An <see cref="Object"/> that represents the converted value. NotAvailable if result is NotAvailable</returns>
    /// <exception cref="OperationNotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertFrom(CultureInfo culture, object value)
    {
      return _CustomTypeConverter.ConvertFrom(culture, value);
    }
  }
}
