/*
 * Reasons a numeric entry is refused: below the lower limit or above the upper limit.
 */
namespace BradeZo.Globalization.AssistedEdition.Internal
{
   internal enum TextNotAllowedReason
   {
      NumericValueUnderLowerLimit ,
      NumericValueOverUpperLimit ,
   }
}
