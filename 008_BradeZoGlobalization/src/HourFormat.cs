/*
 * Hour display rule: automatic, or forced into the 1–12 or 0–23 range.
 */
using System.Reflection;

namespace BradeZo.Globalization
{
   [Obfuscation]
   public enum HourFormat
   {
      Automatic            = 0 ,
      ForceInRange1To12    = 1 ,
      ForceInRange0To23    = 2 ,
   }
}
