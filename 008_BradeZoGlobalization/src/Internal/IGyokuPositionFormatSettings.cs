/*
 * Gives the accuracy at which a Gyoku position is displayed.
 */
namespace BradeZo.Globalization.Internal
{
   internal interface IGyokuPositionFormatSettings
   {
      GyokuDisplayAccuracy GyokuDisplayAccuracy { get; }
   }
}
