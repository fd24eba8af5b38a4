/*
 * Display lighting modes numbered 0 to 2, with Day as the default.
 */
namespace BradeZo.Framework
{
    public enum DayDuskNight
    {
        Day = 0,
        Dusk = 1,
        Night = 2
    }
}
