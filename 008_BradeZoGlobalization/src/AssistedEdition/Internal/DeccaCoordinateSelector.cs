/*
 * Gives the assisted editor the position and allowed values of each editable character of a Decca
 * coordinate: a digit from 1 to 3, a letter from A to J, a space, then a two-digit integer and its
 * decimals, never above 80.000000. The constructor validates the format and fixes the part count.
 * GetSelectionForPart steps over the fixed-width prefix and compares the digits already typed with
 * the same-length prefix of 80.000000.
 */
using System;
using System.Globalization;


namespace BradeZo.Globalization.AssistedEdition.Internal
{
    internal class DeccaCoordinateSelector: BaseSelector
    {
        private readonly EnhancedDeccaFormatDescription _Format;
        private readonly Int32 _PartsCount;


        /// <summary>
        /// Throws ArgumentNullException for a null format, and ArgumentOutOfRangeException when the
        /// format can't be described or doesn't display leading zeros, which the fixed offsets
        /// need.
        /// </summary>
        internal DeccaCoordinateSelector(
            String format, 
            CultureInfo culture
            ): base(culture)
        {
            if (format == null)
            {
                throw new ArgumentNullException(nameof(format));
            }

            try
            {
                _Format = new EnhancedDeccaFormatDescription(format);
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }
            if (!_Format.DisplayLeadingZeros)
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }

            // The digit, the letter and every integer and decimal digit; with two decimals that is
            // 2 + 2 + 2 = 6 parts.
            _PartsCount = 2 + _Format.IntegerPartDigits + _Format.DecimalPartDigits;
        }


        protected override Selection GetSelectionForPart(Int32 part, String value)
        {
            try
            {
                if ((part >= 0) && (part < this.PartsCount))
                {
                    var decimalSepararor = Culture.NumberFormat.NumberDecimalSeparator.Length;
                    var selectBeginningIndex = 0;
                    var convertedPart = part;
                    // Displaying the station adds two characters before the coordinate.
                    if (_Format.DisplayStation)
                    {
                        selectBeginningIndex = selectBeginningIndex + 2;
                    }
                    if (convertedPart == 0) // 1, 2, 3
                    {
                        return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 1, 3);
                    }
                    else if (convertedPart == 1) // A, B, C, D, E, F, G, H, I, J
                    {
                        return Selection.CreateAlphabetic(selectBeginningIndex + 1, part, Culture, 'A', 'J', false, new Char[0]);
                    }
                    else
                    {
                        selectBeginningIndex = selectBeginningIndex + 1 + 1 + 1; // 1, 2, 3, A, B, C, D, E, F, G, H, I, J + space before
                        convertedPart = convertedPart - 2;

                        if (convertedPart < (_Format.IntegerPartDigits + _Format.DecimalPartDigits)) 
                        {
                            if (convertedPart == 0) // Unit or ten
                            {
                                // First integer digit: at most 8.
                                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 8);
                            }
                            else
                            {
                                // Gets selected value
                                var gotValue = BaseSelector.ParsePart(value, selectBeginningIndex, convertedPart + (convertedPart > _Format.IntegerPartDigits ? 1 : 0), Culture); // "80.123456"
                                
                                // Gets "80" when value is "80.123" on format "00.000000"
                                var matchValue = "80.000000".Substring(0, convertedPart + (convertedPart <= _Format.IntegerPartDigits ? 0 : 1));

                                // gotValue holds the digits typed before this one, plus the
                                // decimal separator once past the integer part; matchValue is the
                                // prefix of 80.000000 with the same length. With "8" typed, 8
                                // equals 8, so the next digit may only be 0; with "79" typed it
                                // differs from 80, which leaves 0 to 9.
                                var adaptedValue = BaseSelector.ParsePart(matchValue, 0, matchValue.Length, CultureInfo.InvariantCulture); // 80.000000

                                // Past the integer digits the offset also skips the culture's
                                // decimal separator.
                                selectBeginningIndex = selectBeginningIndex + convertedPart + (convertedPart < _Format.IntegerPartDigits ? 0 : decimalSepararor);
                                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, gotValue == adaptedValue ? 0 : 9);
                            }
                        }
                    }
                }

                // Part numbers beyond the digits, or out of range, give Selection.Empty.
                return Selection.Empty;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other failures are wrapped in InvalidOperationException with the same message.
                throw new InvalidOperationException(ex.Message, ex);
            }

        }


        protected override Int32 PartsCount
        {
            get
            {
                return _PartsCount;
            }
        }


        protected override Nullable<Char> FillingCharacter
        {
            get
            {
                return null;
            }
        }


        protected override SelectionClearingMode? ClearingMode
        {
            get
            {
                return SelectionClearingMode.ToFirstValidValue;
            }
        }


        private sealed class EnhancedDeccaFormatDescription: DeccaFormatDescription
        {
            internal EnhancedDeccaFormatDescription(String value) : base(value)
            {
            }
            /// <summary>
            /// The integer part always has two digits.
            /// </summary>
            internal Int32 IntegerPartDigits
            {
                get
                {
                    return 2;
                }
            }

        }
    }
}
