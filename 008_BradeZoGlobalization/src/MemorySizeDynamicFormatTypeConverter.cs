using System;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a MemorySize to and from a string representation according to the specific display rules.
  /// </summary>
  public sealed class MemorySizeDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new MemorySizeDynamicFormatTypeConverter();
    private static FormatDescription _IntegerFormat = FormatDescription.Parse("#");
    private static FormatDescription _OneDecimalDigitFormat = FormatDescription.Parse("#.0");
    private static FormatDescription _TwoDecimalDigitsFormat = FormatDescription.Parse("#.00");

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private MemorySizeDynamicFormatTypeConverter()
    {
      return;
    }

    /// <summary>
    /// Converts the value object to the specified destination type (either a string or a two values string array).
    /// </summary>
    /// <param name="culture">Culture for which the conversion is requested.</param>
    /// <param name="value">The value to convert, must be a ulong.</param>
    /// <param name="destinationType">Expecting a string or a string Array.</param>
    /// <returns>The requested string.</returns>
    public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null)
      {
        throw new ArgumentNullException("destinationType");
      }

      if (value != null)
      {
        culture = BaseTypeConverter.EnsureNonNull(culture);

        try
        {
          Type t = value.GetType();

          // Signed inputs go through Convert.ToUInt64, which throws OverflowException for negative
          // values; that exception is reported as a convert-to error.
          if (t == typeof(long) || t == typeof(int) || t == typeof(short) || t == typeof(ulong) || t == typeof(uint) || t == typeof(ushort))
          {
            if (destinationType == typeof(string))
            {
              string[] destinationValue = this.ConvertTo(culture, value, typeof(string[])) as string[];

              if (destinationValue != null)
              {
                if (destinationValue.Length < 2 || String.IsNullOrEmpty(destinationValue[1]))
                {
                  return destinationValue[0];
                }
                else
                {
                  // The value and unit are joined with a plain space; for example "1.50 MB".
                  return destinationValue[0] + " " + destinationValue[1];
                }
              }
            }
            else if (destinationType == typeof(string[]))
            {
              string[] result = new string[2];

              ulong byteValue = Convert.ToUInt64(value, culture);
              ulong kByte = 1024;
              // Binary multiples are used: kByte = 2^10, mByte = 2^20, gByte = 2^30.
              ulong mByte = 1048576;
              ulong gByte = 1073741824;

              // Under 1024 bytes the count is shown as a whole number of bytes, for example 512
              // Byte.
              if (byteValue < kByte)
              {
                result[0] = _IntegerFormat.FormatValue((decimal)byteValue, culture);
                result[1] = StringTable.Byte;
              }
              else if (byteValue >= 1000 * gByte)
              {
                result[0] = Masker.MaskValue("999", culture);
                result[1] = StringTable.GigaByte;
              }
              else
              {
                ulong[] items = new ulong[] { kByte, mByte, gByte };
                string[] names = new string[] { StringTable.KiloByte, StringTable.MegaByte, StringTable.GigaByte };

                int i = 0;
                // For each unit the number of decimals shrinks as the value grows: below 10 units
                // two decimals, below 100 one decimal, below 1000 none. For 1536 bytes the result
                // is 1.50 KB; for 150,000 bytes it is 146 KB.
                do
                {
                  if (byteValue < 10 * items[i])
                  {
                    // Values that round up at a band boundary are not carried over; for example
                    // 10,235 bytes gives 10.00 KB.
                    result[0] = _TwoDecimalDigitsFormat.FormatValue(Round((double)byteValue / (double)items[i], 2), culture);
                    result[1] = names[i];
                  }
                  else if (byteValue < 100 * items[i])
                  {
                    result[0] = _OneDecimalDigitFormat.FormatValue(Round((double)byteValue / (double)items[i], 1), culture);
                    result[1] = names[i];
                  }
                  else if (byteValue < 1000 * items[i])
                  {
                    result[0] = _IntegerFormat.FormatValue(Round((double)byteValue / (double)items[i], 0), culture);
                    result[1] = names[i];
                  }

                  i++;

                } while (result[0] == null && i < 3);
              }

              return result;
            }
          }
        }
        catch (NotSupportedException ex)
        {
          throw;
        }
        catch (Exception ex)
        {
          throw this.GetConvertToException(value, destinationType);
        }
      }

      return base.ConvertTo(culture, value, destinationType);
    }

    /// <summary>
    /// Determines if the converter can convert from the given type.
    /// </summary>
    /// <param name="destinationType">The type to check.</param>
    /// <returns><code>true</code> if the type can be converted, <code>false</code> otherwise.</returns>
    public override bool CanConvertTo(Type destinationType)
    {
      if (destinationType == typeof(string) || destinationType == typeof(string[]))
      {
        return true;
      }

      return base.CanConvertTo(destinationType);
    }

    /// <summary>
    /// Determines if the converter can convert from the given type.
    /// </summary>
    /// <param name="sourceType">The type to check.</param>
    /// <returns><code>true</code> if the type can be converted, <code>false</code> otherwise.</returns>
    public override bool CanConvertFrom(Type sourceType)
    {
      if (sourceType == typeof(string))
      {
        return true;
      }

      return base.CanConvertFrom(sourceType);
    }

    /// <summary>
    /// Converts the specified value to the type represented by this converter.
    /// </summary>
    /// <param name="culture">An <see cref="CultureInfo"/>.</param>
    /// <param name="value">The <see cref="Object"/> to convert.</param>
    /// <returns>An <see cref="Object"/> that represents the converted value.</returns>
    /// <exception cref="OperationNotSupportedException">The conversion cannot be performed.</exception>
    public override object ConvertFrom(CultureInfo culture, object value)
    {
      if (value != null)
      {
        culture = BaseTypeConverter.EnsureNonNull(culture);

        try
        {
          Type t = value.GetType();

          if (t == typeof(string))
          {
            string str = value as string;

            // Strings holding the not-available marker are passed to the base converter rather
            // than parsed.
            if (!str.Contains(BaseTypeConverter.NotAvailable))
            {
              ValueAndUnit normalized = ValueAndUnit.Parse(str, culture);

              ulong factor;
              ulong byteValue = 1;
              ulong kByte = 1024;
              ulong mByte = 1048576;
              ulong gByte = 1073741824;

              // Unit names are matched case-insensitively against the localised names; an unknown
              // or missing unit is treated as bytes.
              if (String.Compare(normalized.Unit, StringTable.KiloByte, StringComparison.OrdinalIgnoreCase) == 0)
              {
                factor = kByte;
              }
              else if (String.Compare(normalized.Unit, StringTable.MegaByte, StringComparison.OrdinalIgnoreCase) == 0)
              {
                factor = mByte;
              }
              else if (String.Compare(normalized.Unit, StringTable.GigaByte, StringComparison.OrdinalIgnoreCase) == 0)
              {
                factor = gByte;
              }
              else
              {
                factor = byteValue;
              }

              // AbsoluteValue is used, so a sign in the input is dropped. "1.5 KB" parses to 1536.
              // The result is rounded to the nearest whole byte.
              return (ulong)Math.Round(factor * normalized.AbsoluteValue);
            }
          }
        }
        catch (NotSupportedException ex)
        {
          throw;
        }
        catch (Exception ex)
        {
          throw this.GetConvertFromException(value);
        }
      }

      return base.ConvertFrom(culture, value);
    }

    private static double Round(double value, int decimalDigits)
    {
      // Banker's rounding is used here, so an exact midpoint goes to the even digit, for example
      // 2.5 rounds to 2 at zero decimals.
      double result = Math.Round(value, decimalDigits, MidpointRounding.ToEven);

      return result;
    }
  }
}
