/*
 * Where a part may sit relative to the value or to the whole text.
 */
namespace BradeZo.Globalization
{
   public enum PartLocation
   {
      First,
      BeforeValue,
      AfterValue,
      Last,
      Anywhere,
   }
}
