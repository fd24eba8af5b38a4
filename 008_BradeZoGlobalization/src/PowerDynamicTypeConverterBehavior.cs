/*
 * Whether the converter may switch to an alternative unit or must keep the user unit.
 */
namespace BradeZo.Globalization
{
   public enum PowerDynamicTypeConverterBehavior
   {
      UseAlternativeUnit ,
      ForceUserUnit ,
   }
}
