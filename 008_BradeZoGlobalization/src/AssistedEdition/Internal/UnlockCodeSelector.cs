/*
 * Selector for a 20-digit hexadecimal unlock code shown in layout "N" or "D". Each part is one
 * digit. Its text position starts at offset 2, and in layout "D" one extra character is added
 * before each block of four digits.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
   internal sealed class UnlockCodeSelector
      : BaseSelector
   {
      #region private fields

      readonly string _Format;

      #endregion

      internal UnlockCodeSelector( string format
                                 , CultureInfo culture )
         : base( culture )
      {
         if( format == null )
         {
            throw new ArgumentNullException( "format" );
         }
         // Upper-casing first lets "n" and "d" through as well; any other format throws.
         format = format.ToUpperInvariant();
         if( format != "N" && format != "D" )
         {
            throw new ArgumentOutOfRangeException( "format" );
         }
         _Format = format;
      }

      #region BaseSelector override

      protected override Selection GetSelectionForPart( int part, string value )
      {
         try
         {
            if( part >= 0 && part < PartsCount )
            {
               int startIndexOfSelection = 2;
               // The shift applies only to layout "D". For part 5 it is 5/4 + 1 = 2, giving start
               // 2 + 2 + 5 = 9; in layout "N" the same part starts at 7.
               int numberOfIndexDecalage = ( part / 4 + 1 ) * ( _Format == "D" ? 1 : 0 );
               startIndexOfSelection += numberOfIndexDecalage;
               startIndexOfSelection += part;
               // Parts 16 and 17 accept only 0–9; all other parts accept the full hex range 0–15.
               int maximumValue = part == 16 || part == 17 ? 9 : 15;
               return Selection.CreateHexadecimalNumeric( startIndexOfSelection, part, Culture, minAllowedDigit:0, maxAllowedDigit:maximumValue );
            }
            return Selection.Empty;
         }
         catch( InvalidOperationException )
         {
            throw;
         }
         catch( Exception ex )
         {
            throw new InvalidOperationException( ex.Message, ex );
         }
      }

      protected override int PartsCount
      {
         get
         {
            return 20;
         }
      }

      protected override char? FillingCharacter
      {
         get
         {
            return null;
         }
      }

      protected override BaseSelector.SelectionClearingMode? ClearingMode
      {
         get
         {
            return SelectionClearingMode.ToFirstValidValue;
         }
      }

      #endregion
   }
}
