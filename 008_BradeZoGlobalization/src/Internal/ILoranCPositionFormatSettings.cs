/*
 * Loran-C format settings: station placement, separator, leading zeros and decimal digits.
 */
namespace BradeZo.Globalization.Internal
{
   internal interface ILoranCPositionFormatSettings
   {
      bool StationFirst { get; }

      bool HasSeparator { get; }

      bool DisplayLeadingZeros { get; }

      int DecimalPartDigits { get; }
   }
}
