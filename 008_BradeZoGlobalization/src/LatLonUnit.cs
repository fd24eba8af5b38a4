/*
 * Latitude/longitude notation: degrees with decimal minutes, degrees with minutes and decimal
 * seconds, or decimal degrees; the values are fixed at 0 to 2.
 */
using System.Reflection;

namespace BradeZo.Globalization
{
   [Obfuscation]
   public enum LatLonUnit
   {
      DegreesAndDecimalMinutes        = 0 ,
      DegreesMinutesAndDecimalSeconds = 1 ,
      DecimalDegrees                  = 2 ,
      }
}
