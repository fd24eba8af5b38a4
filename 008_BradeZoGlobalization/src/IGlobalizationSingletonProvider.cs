/*
 * Supplies the shared UnitSettings and TDsSettings instances.
 */
namespace BradeZo.Globalization
{
   public interface IGlobalizationSingletonProvider
   {
      UnitSettings UnitSettings
      {
         get;
      }

      TDsSettings TDsSettings
      {
         get;
      }
   }
}
