using System;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a ChartScale to and from a string representation according to the specific display rules.
  /// </summary>
  public sealed class ChartScaleDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new ChartScaleDynamicFormatTypeConverter();
    /// <summary>
    /// Both formats are parsed once and shared by every conversion.
    /// </summary>
    private static FormatDescription _AutomaticFormat = FormatDescription.Parse(FormatDescription.Automatic);
    private static FormatDescription _OneDecimalFormat = FormatDescription.Parse("#.0");

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private ChartScaleDynamicFormatTypeConverter()
    {
      return;
    }

    /// <summary>
    /// Converts the value object to the specified destination type.
    /// Conversion is to either a string or a two values string array.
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

          // Only these numeric types are formatted here; decimal, byte and every other type fall
          // through to the base converter.
          if (t == typeof(long) || t == typeof(int) || t == typeof(short) || t == typeof(ulong) || t == typeof(uint) || t == typeof(ushort) || t == typeof(float) || t == typeof(double))
          {
            if (destinationType == typeof(string))
            {
              // The string form is built from the two-part array form, so both destinations always
              // display the same value.
              string[] destinationValue = this.ConvertTo(culture, value, typeof(string[])) as string[];

              if (destinationValue != null)
              {
                if (destinationValue.Length < 2 || String.IsNullOrEmpty(destinationValue[1]))
                {
                  // With no second part only "1" is returned, without a separator.
                  return destinationValue[0];
                }
                else
                {
                  return destinationValue[0] + StringTable.ChartScaleSeparator + destinationValue[1];
                }
              }
            }
            else if (destinationType == typeof(string[]))
            {
              string[] result = new string[2];
              // The first element is always "1", the left side of a 1:N scale.
              result[0] = "1";

              double chartScale = 0;

              // A value that cannot be converted to a double is treated as zero
              try
              {
                chartScale = Convert.ToDouble(value, culture);
              }
              catch (OverflowException ex)
              {
                chartScale = 0;
              }

              if (chartScale == 0 || double.IsNaN(chartScale))
              {
                result[1] = BaseTypeConverter.NotAvailable;
              }
              else
              {
                // Count the number of digits in chartScale, so for 3,000,000 we get 7 and hence we get to round at 1,000,000
                ulong lowerPowerOfTen = 1;

                // For 3,000,000 the loop stops at 1,000,000. A chartScale below 10 leaves the
                // value at 1.
                while (lowerPowerOfTen <= ulong.MaxValue / 10 && lowerPowerOfTen * 10 <= chartScale)
                {
                  lowerPowerOfTen *= 10;
                }

                // We want to round at a power of 10 but 10 included -> Dividing by 10
                lowerPowerOfTen = Math.Max(lowerPowerOfTen / 10, 1);

                double roundChartScale = Math.Round(chartScale / (double)lowerPowerOfTen) * lowerPowerOfTen;
                if (roundChartScale < 1e6)
                {
                  // Below one million the full number is shown, for example 50,000.
                  result[1] = _AutomaticFormat.FormatValue(roundChartScale, culture);
                }
                else if (roundChartScale < 1e7)
                {
                  // From one million up to ten million the value is shown in millions with one
                  // decimal, for example 3,500,000 becomes "3.5" followed by the million word.
                  result[1] = String.Format(CultureInfo.InvariantCulture, "{0} {1}", _OneDecimalFormat.FormatValue(roundChartScale / 1e6, culture), StringTable.Million);
                }
                else if (roundChartScale < 1e9)
                {
                  // From ten million up to one billion the value is shown in millions with
                  // automatic format, for example 25,000,000 becomes "25" followed by the million
                  // word.
                  result[1] = String.Format(CultureInfo.InvariantCulture, "{0} {1}", _AutomaticFormat.FormatValue(roundChartScale / 1e6, culture), StringTable.Million);
                }
                else
                {
                  // One billion and above does not fit, so a masked "999" million placeholder is
                  // shown.
                  result[1] = String.Format(culture, "{0} {1}", Masker.MaskValue("999", culture), StringTable.Million);
                }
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

      // Null values and unsupported source types are handled by the base converter.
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
  }
}
