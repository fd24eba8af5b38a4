/*
 * Which portion of an input string a match must cover.
 */
namespace BradeZo.Globalization
{
   public enum MatchMode
   {
      WholeInputString,
      PartOfInputString,
      StartOfInputString,
      EndOfInputString,
   }
}
