/*
 * Latitude/longitude format settings: unit, decimal precision, hemisphere placement and leading
 * zeros.
 */
namespace BradeZo.Globalization.Internal
{
   internal interface ILatLonPositionFormatSettings
   {
      LatLonUnit Unit { get; }

      int DecimalPrecision { get; }

      bool HemisphereFirst { get; }

      bool DisplayLeadingZeros { get; }
   }
}
