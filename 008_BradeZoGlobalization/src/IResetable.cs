using System.Reflection;

namespace BradeZo.Globalization
{
   /// <summary>
   /// Puts the object back to its default state.
   /// </summary>
   [Obfuscation]
   public interface IResetable
   {
      void ResetToDefault();
   }
}
