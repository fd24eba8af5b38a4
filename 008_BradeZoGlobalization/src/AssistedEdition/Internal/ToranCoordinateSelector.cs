/*
 * Selector for a Toran coordinate string. Each digit of the value is one editable part: five
 * integer digits plus the decimal digits set by the format. Each part index is mapped to the
 * character position of its digit in the displayed text. That position accounts for an optional
 * leading pair id, the culture's group separators and its decimal separator. Every part is a
 * numeric selection accepting digits 0 to 9.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
   internal sealed class ToranCoordinateSelector
      : BaseSelector
   {
      #region private fields

      readonly EnhancedToranFormatDescription _Format;
      readonly int _PartsCount;

      #endregion

      internal ToranCoordinateSelector( string format
                                      , CultureInfo culture )
         : base( culture )
      {
         if( format == null ) { throw new ArgumentNullException( "format" ); }
         try
         {
            _Format = new EnhancedToranFormatDescription( format );
         }
         catch( ArgumentException )
         {
            // Argument errors from the format parser, null and out-of-range included, pass through
            // unchanged; any other parse failure below becomes an ArgumentOutOfRangeException on
            // "format".
            throw;
         }
         catch( Exception )
         {
            throw new ArgumentOutOfRangeException( "format" );
         }
         // Digit positions are computed as fixed offsets, so every digit must always be displayed;
         // a format without leading zeros is refused.
         if( !_Format.DisplayLeadingZeros ) { throw new ArgumentOutOfRangeException( "format" ); }
         // One part per digit: with two decimal digits, PartsCount is 5 + 2 = 7.
         _PartsCount = _Format.IntegerPartDigits + _Format.DecimalPartDigits;
      }

      #region BaseSelector override

      protected override Selection GetSelectionForPart( int part, string value )
      {
         try
         {
            // A part index outside 0..PartsCount-1 gives Selection.Empty rather than an exception.
            if( part >= 0 && part < PartsCount )
            {
               int startIndexOfSelection = 0;
               if( _Format.DisplayPairId && _Format.PairIdFirst )
               {
                  // A leading pair id takes one character, plus one more when the format has a
                  // separator.
                  startIndexOfSelection += 1 + ( _Format.HasSeparator ? 1 : 0 );
               }

               List<int> grouping = _Format.GetDigitGrouping( Culture ).ToList();
               if( part < _Format.IntegerPartDigits )
               {
                  int numberOfDigitUntilBeginningOfCurrentGroup = 0;
                  int indexOfGroup = 0;
                  // Adds group sizes until the running total passes the part index, so
                  // indexOfGroup - 1 group separators come before the digit. For example, with
                  // grouping {2,3} and part 3, the totals are 2 and then 5, indexOfGroup ends at
                  // 2, and the offset is 3 plus one separator length. If the groups summed to no
                  // more than the part, the list index would overflow and the error would be
                  // rethrown as InvalidOperationException.
                  do
                  {
                     numberOfDigitUntilBeginningOfCurrentGroup += grouping [ indexOfGroup++ ];
                  } while( numberOfDigitUntilBeginningOfCurrentGroup <= part );
                  startIndexOfSelection += part + ( indexOfGroup - 1 ) * Culture.NumberFormat.NumberGroupSeparator.Length;
               }
               else
               {
                  // A decimal digit comes after every group separator and the decimal separator,
                  // and part already counts the five integer digits. For example, part 5 with two
                  // groups and one-character separators is at 5 + 1 + 1 = 7.
                  startIndexOfSelection += part + ( grouping.Count - 1 ) * Culture.NumberFormat.NumberGroupSeparator.Length + Culture.NumberFormat.NumberDecimalSeparator.Length;
               }

               return Selection.CreateNumeric( startIndexOfSelection
                                             , part
                                             , Culture
                                             , minAllowedDigit:0
                                             , maxAllowedDigit:9 );
            }
            return Selection.Empty;
         }
         catch( InvalidOperationException )
         {
            throw;
         }
         catch( Exception ex )
         {
            // Any failure other than InvalidOperationException is wrapped in one, keeping the
            // original message and inner exception.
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
            return SelectionClearingMode.ToFirstValidValue;
         }
      }

      #endregion

      #region private classes definition

      /// <summary>
      /// Adds to ToranFormatDescription a fixed integer digit count and the culture grouping of
      /// those digits that GetSelectionForPart relies on.
      /// </summary>
      private sealed class EnhancedToranFormatDescription
         : ToranFormatDescription
      {
         internal EnhancedToranFormatDescription( string value )
            : base( value )
         {
         }
         internal int IntegerPartDigits
         {
            get
            {
               return 5; // ALWAYS 5.
            }
         }

         internal IEnumerable<int> GetDigitGrouping( CultureInfo culture )
         {
            // Groups exactly IntegerPartDigits digits, so the group sizes are expected to cover
            // all five integer digits.
            return FormatDescription.GetDigitGrouping( IntegerPartDigits, culture );
         }
      }

      #endregion
   }
}
