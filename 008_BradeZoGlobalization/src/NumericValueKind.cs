/*
 * Whether a numeric value is handled as a decimal or as an integer.
 */
namespace BradeZo.Globalization
{
   public enum NumericValueKind
   {
      Decimal,
      Integer,
   }
}
