/*
 * Exposes a custom format string that can be read and replaced.
 */
namespace BradeZo.Globalization
{
   public interface ICustomizableFormat
   {
      string CustomFormat
      {
         get;
         set;
      }
   }
}
