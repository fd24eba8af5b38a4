/*
 * Names of DateTimeFormatInfo name lists: day and month names, full or abbreviated, and the AM/PM
 * designators.
 */
namespace BradeZo.Globalization.Internal
{
   internal enum DateTimeFormatInfoNames
   {
      AbbreviatedDayNames ,
      AbbreviatedMonthNames ,
      AMPMDesignators ,
      DayNames ,
      MonthNames ,
   }
}
