/*
 * Styles of separator that can be placed between the parts of a duration.
 */
namespace BradeZo.Globalization
{
   public enum DurationPartsSeparator
   {
      Standard,
      Initial,
      Abbreviation,
      Detailed,
   }
}
