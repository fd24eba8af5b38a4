/*
 * Date-time components: day and month as a name or number, year in four or two digits, the time
 * fields and the AM/PM designator.
 */
namespace BradeZo.Globalization
{
   public enum DateTimePartId
   {
      DayAbbreviatedName,
      DayFullName,
      DayNumber,
      MonthAbbreviatedName,
      MonthFullName,
      MonthNumber,
      Year,
      YearTwoDigit,
      Hour,
      Minute,
      Second,
      AmPmDesignator,
   }
}
