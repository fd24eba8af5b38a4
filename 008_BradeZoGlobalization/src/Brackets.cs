/*
 * Flags for bracket pairs. Each single flag carries its opening and closing characters in a
 * BracketDefinition attribute, and All combines the three.
 */
using System;

using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
   [Flags]
   public enum Brackets
   {
      None   = 0x0 ,
      [BracketDefinition('(', ')')]
      Round  = 0x1 ,
      [BracketDefinition('[', ']')]
      Square = 0x2 ,
      [BracketDefinition('{', '}')]
      Curly  = 0x4 ,
      All    = Round | Square | Curly ,
   }
}
