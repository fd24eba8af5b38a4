/*
 * How a value's absolute magnitude is compared with a threshold to decide a unit switch.
 */
namespace BradeZo.Globalization
{
   public enum UnitSwitchingMode
   {
      AbsoluteValueIsLowerThan ,
      AbsoluteValueIsLowerThanOrEqualTo ,
      AbsoluteValueIsGreaterThan ,
      AbsoluteValueIsGreaterThanOrEqualTo ,
   }
}
