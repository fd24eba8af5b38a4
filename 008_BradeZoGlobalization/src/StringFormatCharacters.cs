/*
 * Character sets a string format may be limited to, from ASCII up to Unicode.
 */
using System.Reflection;

namespace BradeZo.Globalization
{
   [Obfuscation]
   public enum StringFormatCharacters
   {
      Ascii,
      AsciiWithRalsabexLimitations,
      ExtendedAscii,
      Unicode
   }
}
