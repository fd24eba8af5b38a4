/*
 * Whether time or date comes first in combined text; the values are fixed at 0 and 1.
 */
using System.Reflection;

namespace BradeZo.Globalization
{
   [Obfuscation]
   public enum DateTimeOrder
   {
      TimeBeforeDate = 0 ,
      DateBeforeTime = 1,
   }
}
