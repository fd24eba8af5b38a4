/*
 * Position systems a coordinate can be shown in: LatLon, the Loran variants, Decca, Toran, Mgrs,
 * Gyoku and Utm.
 */
using System.Reflection;

namespace BradeZo.Globalization
{
   [Obfuscation]
   public enum PositionUnit
   {
      LatLon      ,
      LoranC      ,
      Decca       ,
      LoranA      ,
      Toran       ,
      Mgrs        ,
      Gyoku       ,
      Utm         ,
      }
}
