/*
 * Kinds of keyboard input, from digits and hexadecimal to month names and time.
 */
namespace BradeZo.Globalization.AssistedEdition
{
   public enum KeyboardKind
   {
      Numeric,
      Alphabetic,
      HexaDecimal,
      AlphaNumeric,
      Monthes,
      Time,
   }
}
