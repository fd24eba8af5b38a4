using System;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
  /// <summary>
  /// Converts a TransferRate to and from a string representation according to the specific display rules.
  /// </summary>  
  public sealed class TransferRateDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
  {
    private static readonly ITypeConverter _Instance = new TransferRateDynamicFormatTypeConverter();

    /// <summary>
    /// Returns the unique instance.
    /// </summary>
    public static ITypeConverter Instance { get { return _Instance; } }

    private TransferRateDynamicFormatTypeConverter()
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
          // The string form is built from the array form, so both outputs always show the same
          // value and unit.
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
                return destinationValue[0] + " " + destinationValue[1];
              }
            }
          }
          else if (destinationType == typeof(string[]))
          {
            // The number is formatted by the memory size converter, so the same binary unit bands
            // and rounding apply. That call uses the converter's default culture, not the culture
            // passed in here.
            string[] result = MemorySizeDynamicFormatTypeConverter.Instance.ConvertTo(value, typeof(string[])) as string[];

            if (result != null && result.Length == 2)
            {
              // The per-second suffix is appended with no space, for example "KB" becomes "KB/s"
              // if PerSecond is "/s".
              result[1] = String.Format(CultureInfo.InvariantCulture, "{0}{1}", result[1], StringTable.PerSecond);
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
  }
}
