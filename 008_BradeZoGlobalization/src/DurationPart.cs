/*
 * Duration components, from days down to milliseconds, in descending size.
 */
namespace BradeZo.Globalization
{
   public enum DurationPart
   {
      Day,
      Hour,
      Minute,
      Second,
      Millisecond,
   }
}
