/*
 * Read-only counterpart of ICustomizableFormat that exposes a custom format string.
 */
namespace BradeZo.Globalization
{
   public interface ICustomizedFormat
   {
      string CustomFormat
      { 
         get;
      }
   }
}
