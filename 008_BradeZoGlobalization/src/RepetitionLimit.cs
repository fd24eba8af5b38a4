/*
 * How a count bounds repetitions: exactly, at least, or no more than.
 */
namespace BradeZo.Globalization
{
   public enum RepetitionLimit
   {
      Exactly,
      AtLeast,
      NoMoreThan,
   }
}
