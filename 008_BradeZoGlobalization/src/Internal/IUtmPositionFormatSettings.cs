/*
 * Gives the digit precision used to format Utm positions.
 */
namespace BradeZo.Globalization.Internal
{
   internal interface IUtmPositionFormatSettings
   {
      int Precision { get; }
   }
}
