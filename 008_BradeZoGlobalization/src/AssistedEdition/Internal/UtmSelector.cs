/*
 * Selector for Utm coordinate text. The parts are two leading digits, a sign part, then easting
 * digits and northing digits, whose counts come from the parsed format. GetSelectionForPart walks
 * the text left to right, advancing a character offset past each field until it reaches the
 * requested part. The two leading digits together are capped at 60, and the first easting digit
 * cannot be 0.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
   internal sealed class UtmSelector
      : BaseSelector
   {
      #region private fields

      readonly UtmFormatDescription _Format;
      readonly int _PartsCount;

      #endregion

      internal UtmSelector( string format
                          , CultureInfo culture )
         : base( culture )
      {
         if( format == null ) { throw new ArgumentNullException( "format" ); }
         try
         {
            _Format = UtmFormatDescription.Parse( format );
         }
         catch( ArgumentException )
         {
            throw;
         }
         catch( Exception )
         {
            // Argument errors from parsing pass through unchanged; other parse failures are
            // reported as ArgumentOutOfRangeException on "format".
            throw new ArgumentOutOfRangeException( "format" );
         }
         // Three fixed parts plus one per digit: with easting and northing precisions of 5,
         // PartsCount is 13.
         _PartsCount = 3 + _Format.EastingPrecision + _Format.NorthingPrecision;
      }

      protected override Selection GetSelectionForPart( int part , string value )
      {
         try
         {
            if( part >= 0 && part < PartsCount )
            {
               int startIndex = 0;
               if( part == 0 )
               {
                  // The first digit accepts 0–6.
                  return Selection.CreateNumeric( startIndex, part, Culture , minAllowedDigit:0, maxAllowedDigit:6);
               }

               startIndex += 1;
               if( part == 1 )
               {
                  // Reads the first digit from the current text. When it is 6, the second digit is
                  // held to 0, so the two-digit value never exceeds 60.
                  int zoneNumber = (int) ParsePart( value, 0, 1 , Culture );
                  return Selection.CreateNumeric( startIndex, part, Culture , minAllowedDigit:0, maxAllowedDigit:zoneNumber == 6 ? 0 : 9);
               }

               startIndex += 1;
               if( part == 2 )
               {
                  return Selection.CreateSigns( startIndex , part , Culture);
               }

               startIndex += 1;

               // Skips one character between the sign and the easting, so easting digits start at
               // offset 4.
               startIndex += 1;
               if( part < 3 + _Format.EastingPrecision )
               {
                  int eastingPart = part - 3;
                  startIndex += eastingPart;
                  // The first easting digit has a minimum of 1; the other easting digits accept
                  // 0–9.
                  return Selection.CreateNumeric( startIndex , part , Culture, minAllowedDigit:eastingPart == 0 ? 1 : 0 , maxAllowedDigit:9);
               }

               startIndex += _Format.EastingPrecision;
               // One more character separates the easting from the northing. With easting
               // precision 5, the northing digits start at 4 + 5 + 1 = 10.
               startIndex += 1;
               if( part < 3 + _Format.EastingPrecision + _Format.NorthingPrecision )
               {
                  int northingPart = part - (3 + _Format.EastingPrecision);
                  startIndex += northingPart;
                  return Selection.CreateNumeric( startIndex , part , Culture, minAllowedDigit:0 , maxAllowedDigit:9 );
               }
            }
            // Gives Selection.Empty for any part outside the range.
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
            return _PartsCount;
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
            // Returns no clearing mode, whereas the Toran and unlock-code selectors return
            // ToFirstValidValue.
            return null;
         }
      }
   }
}
