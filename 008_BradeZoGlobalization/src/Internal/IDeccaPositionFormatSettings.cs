/*
 * Decca format settings: whether and where the station is shown, the separator, leading zeros and
 * the number of decimal digits.
 */
namespace BradeZo.Globalization.Internal
{
   internal interface IDeccaPositionFormatSettings
   {
      bool DisplayStation { get; }

      bool StationFirst { get; }

      bool HasSeparator { get; }

      bool DisplayLeadingZeros { get; }

      int DecimalPartDigits { get; }
   }
}
