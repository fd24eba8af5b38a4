/*
 * Gives the digit precision used to format Mgrs positions.
 */
namespace BradeZo.Globalization.Internal
{
   internal interface IMgrsPositionFormatSettings
   {
      int Precision { get; }
   }
}
