/*
 * How many spaces are allowed: none, zero or one, exactly one, one or more, or any.
 */
namespace BradeZo.Globalization
{
   public enum SpacingMode
   {
      Zero ,
      ZeroOrOne ,
      One ,
      OneOrMore ,
      Any ,
   }
}
