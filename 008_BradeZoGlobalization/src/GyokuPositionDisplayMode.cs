/*
 * Five numbered Gyoku position display levels, Level0 through Level4.
 */
namespace BradeZo.Globalization
{
   public enum GyokuPositionDisplayMode
   {
      Level0,
      Level1,
      Level2,
      Level3,
      Level4,
   }
}
