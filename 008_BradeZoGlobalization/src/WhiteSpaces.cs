/*
 * Flags for the whitespace characters to accept, with one bit per character kind. All is 0x3F, the
 * OR of all six bits; Space | Linefeed, for example, is 0x21.
 */
using System;

namespace BradeZo.Globalization
{
   [Flags]
   public enum WhiteSpaces
   {
      None                    = 0x0 ,
      Space                   = 0x1 ,
      FormFeed                = 0x2 ,
      HorizontalTabulation    = 0x4 ,
      VerticalTabulation      = 0x8 ,
      CarriageReturn          = 0x10 ,
      Linefeed                = 0x20 ,
      All                     = 0x3F ,
   }
}
