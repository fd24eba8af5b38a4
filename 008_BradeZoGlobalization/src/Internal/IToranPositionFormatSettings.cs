/*
 * Toran format settings: whether and where the pair id is shown, the separator, leading zeros and
 * the number of decimal digits.
 */
namespace BradeZo.Globalization.Internal
{
   internal interface IToranPositionFormatSettings
   {
      bool DisplayPairId { get; }

      bool PairIdFirst { get; }

      bool HasSeparator { get; }

      bool DisplayLeadingZeros { get; }

      int DecimalPartDigits { get; }
   }
}
