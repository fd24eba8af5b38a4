/*
 * Gyoku display accuracy levels from MajorArea to SpotArea. The values run from 0 to 40, so value
 * / 10 gives each level's position, 0 to 4.
 */
using System.Reflection;

namespace BradeZo.Globalization
{
   /// <summary>
   /// Numbers are multiples of 10.
   /// </summary>
   [Obfuscation]
   public enum GyokuDisplayAccuracy
   {
      MajorArea         = 0  * 10,
      IntermediateArea  = 1  * 10,
      SmallArea         = 2  * 10,
      MinuteArea        = 3  * 10,
      SpotArea          = 4  * 10,
   }
}
