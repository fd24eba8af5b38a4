/*
 * World regions: North America, Japan, China, Europe and the rest of the world.
 */
namespace BradeZo.Globalization 
{
   public enum WorldZoneId {
      NorthAmerica,
      Japan,
      China,
      Europe,
      RestOfWorld
   }
}
