/*
 * Kinds of culture adjustment for angles, latitude, longitude, AM/PM and XteDistance.
 */
namespace BradeZo.Globalization
{
   public enum CultureModification
   {
      Latitude ,
      Longitude ,
      RelativeAngle ,
      SignLessAngle ,
      AmPmDesignators,
      NorthRelativeAngle ,
      XteDistance ,
   }
}
