/*
 * Area type categories for Gyoku positions, with Undefined as the first value.
 */
namespace BradeZo.Globalization
{
   public enum GyokuAreaTypes
   {
      Undefined,
      Normale,
      Special1,
      Special2,
      Special3,
      Special4,
      Special5,
      Special6,
      Special7,
   }
}
