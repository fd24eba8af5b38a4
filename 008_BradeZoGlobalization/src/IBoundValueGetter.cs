/*
 * Lets a caller read the current value of a bound property.
 */
namespace BradeZo.Globalization
{
   public interface IBoundValueGetter
   {
      object GetBoundPropertyValue();
   }
}
