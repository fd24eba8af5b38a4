/*
 * Maps a numeric accuracy code to an Accuracy: 0 and 5 give Good, 9 gives Noisy, and every other
 * value, negatives included, gives NotAvailable.
 */
namespace BradeZo.Model.Mobile
{
   /// <summary>
   /// Helper to convert into <see cref="Accuracy"/>.
   /// </summary>
   static public class AccuracyBottomClassificationConverter
   {
      static public Accuracy ConvertFromNumericValue(int value)
      {
         if(value == 0 || value == 5)
         {
            return Accuracy.Good;
         }
         else
         {
            if(value == 9)
            {
               return Accuracy.Noisy;
            }
         }
         return Accuracy.NotAvailable;
      }
   }
}
