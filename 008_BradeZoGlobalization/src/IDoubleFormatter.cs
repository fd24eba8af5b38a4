/*
 * Turns a double into text using the supplied culture.
 */
using System.Globalization;

namespace BradeZo.Globalization
{
   public interface IDoubleFormatter
   {
      string FormatValue( double value
                        , CultureInfo culture );
   }
}
