/*
 * Gives the assisted editor the position and allowed digit of each of the twelve characters of an
 * IP address written as four three-digit bytes with one separator character between them, keeping
 * each byte at most 255. The constructor accepts only formats that display leading zeros and allow
 * every value, so each byte has a fixed width.
 */
using System;
using System.Globalization;


namespace BradeZo.Globalization.AssistedEdition.Internal
{
    internal sealed class IPAddressSelector: BaseSelector
    {
        private readonly IPAddressByteFormatDescription _Format;


        /// <summary>
        /// Throws ArgumentNullException for a null format, and ArgumentOutOfRangeException when the
        /// format can't be parsed or fails either check below.
        /// </summary>
        public IPAddressSelector(
            String format,
            CultureInfo culture
            ) : base(culture)
        {
            if (format == null)
            {
                throw new ArgumentNullException(nameof(format));
            }

            try
            {
                _Format = IPAddressByteFormatDescription.Parse(format);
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
            // Formats where EveryValueAllowed is false are refused; the limits here enforce only
            // the range 0 to 255.
            if (!_Format.EveryValueAllowed)
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }
        }


        protected override Selection GetSelectionForPart(Int32 part, String value)
        {
            try
            {
                if ((part >= 0) && (part < this.PartsCount))
                {
                    // One separator character comes before each completed byte: part 4, the second
                    // digit of the second byte, is at 4 + 1 = 5.
                    Int32 selectBeginningIndex = part + (part / 3);
                    Int32 digitPosition = part % 3;
                    if (digitPosition == 0) // Gets 1st digit
                    {
                        // First digit: 0 to 2.
                        return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, 2);
                    }
                    else if (digitPosition == 1) // Gets 2nd digit
                    {
                        // Gets 1st digit
                        Int32 tensDigit = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex - 1, 1, Culture);

                        // After a 2, the second digit stops at 5.
                        return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, tensDigit == 2 ? 5 : 9);
                    }
                    else // Gets 3rd digit
                    {
                        // Gets 1st and 2nd digits
                        Int32 value2 = (Int32)BaseSelector.ParsePart(value, selectBeginningIndex - 2, 2, Culture);

                        // After 25, the third digit stops at 5, so 255 is the maximum; after 24 it
                        // may still be 0 to 9.
                        return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, value2 == 25 ? 5 : 9);
                    }
                }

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


        /// <summary>
        /// Four bytes of three digits each.
        /// </summary>
        protected override Int32 PartsCount
        {
            get
            {
                return 12;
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

    }
}
