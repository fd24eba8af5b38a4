/*
 * Gives the assisted editor the position and allowed digit of each editable character in a
 * duration made of up to four fixed-width parts: days, hours, minutes and seconds. The constructor
 * refuses signed formats, automatic digit counts and non-standard separators, then counts the
 * digits. GetSelectionForPart walks the present parts in order, each taking its digits plus one
 * separator character, and caps each digit by comparing the typed prefix with the part's maximum
 * value.
 */
using System;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    internal sealed class DurationSelector: BaseSelector
    {
        private readonly EnhancedDurationFormatDescription _Format;
        private readonly Int32 _PartsCount;


        /// <summary>
        /// Throws ArgumentNullException for a null format, and ArgumentOutOfRangeException when the
        /// format can't be described or uses a feature refused below.
        /// </summary>
        internal DurationSelector(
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
                _Format = new EnhancedDurationFormatDescription(format);
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }

            {
                // Only parts present in the format add their digit count; "mm:ss" gives 4.
                Int32 partsCount = 0;
                for (Int32 i = 0; i < 4; i++)
                {
                    DurationFormatPartDescription currentPart = _Format[i];
                    // A part with an automatic digit count has no fixed width, which the offset
                    // walk needs, so it is refused.
                    if (currentPart.IsAutomaticDigitsNumber)
                    {
                        throw new ArgumentOutOfRangeException(nameof(format));
                    }
                    if (currentPart.IsPresent)
                    {
                        partsCount = partsCount + currentPart.Digits;
                        // Only Initial and Standard separators are accepted.
                        if ((currentPart.Separator != DurationPartsSeparator.Initial) && (currentPart.Separator != DurationPartsSeparator.Standard))
                        {
                            throw new ArgumentOutOfRangeException(nameof(format));
                        }
                    }
                }

                // Signed durations are refused.
                if (_Format.Signed)
                {
                    throw new ArgumentOutOfRangeException(nameof(format));
                }

                _PartsCount = partsCount;
            }
        }


        protected override Selection GetSelectionForPart(Int32 part, String value)
        {
            try
            {
                if ((part >= 0) && (part < this.PartsCount))
                {
                    // selectBeginningIndex is the character offset; currentPartsNumber counts the
                    // part numbers used by earlier duration parts.
                    Int32 selectBeginningIndex = 0;
                    Int32 currentPartsNumber = 0;
                    for (Int32 i = 0; i < 4; i++)
                    {
                        DurationFormatPartDescription currentPart = _Format[i];
                        if (currentPart.IsPresent)
                        {
                            // This duration part lies wholly before the requested one: skip its
                            // digits and one separator character.
                            if ((currentPartsNumber + currentPart.Digits) <= part)
                            {
                                currentPartsNumber = currentPartsNumber + currentPart.Digits;
                                selectBeginningIndex = selectBeginningIndex + currentPart.Digits + 1;
                            }
                            else
                            {
                                // currentPartsNumber is reused here as the digit position within
                                // this part, 0 for the first digit.
                                currentPartsNumber = part - currentPartsNumber;
                                selectBeginningIndex = selectBeginningIndex + currentPartsNumber;

                                Int32 maximumValue = 9;
                                {
                                    // Gets "60" when ssss is "60"
                                    String maximumMatchValue = string.Format(CultureInfo.InvariantCulture, "{0}", currentPart.MaxValue); // 60
                                    // First digit: capped by the first digit of MaxValue, so 6
                                    // when the maximum is 60.
                                    if (currentPartsNumber == 0) // Unit or Ten
                                    {
                                        maximumValue = (Int32)BaseSelector.ParsePart(maximumMatchValue, 0, 1, Culture); // 6
                                    }
                                    else
                                    {
                                        // Gets selected value from currentPartsNumber. If currentPartsNumber = 1 Gets "5" when value is "5:15" on format "mm:ss"
                                        Double gotValue = BaseSelector.ParsePart(value, selectBeginningIndex - currentPartsNumber, currentPartsNumber, Culture); // 5

                                        // Later digits: when the digits typed so far in this part
                                        // equal the same-length prefix of MaxValue, the cap is
                                        // MaxValue's next digit, otherwise 9. With a maximum of 60
                                        // and "6" typed, the second digit may only be 0.
                                        if (BaseSelector.ParsePart(maximumMatchValue, 0, currentPartsNumber, Culture) == gotValue)
                                        {
                                            maximumValue = (Int32)BaseSelector.ParsePart(maximumMatchValue, currentPartsNumber, 1, Culture); // 0
                                        }
                                    }
                                }

                                return Selection.CreateNumeric(selectBeginningIndex, part, Culture, 0, maximumValue);
                            }
                        }
                    }
                }

                // Out-of-range part numbers give Selection.Empty.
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


        internal sealed class EnhancedDurationFormatDescription: DurationFormatDescription
        {


            internal EnhancedDurationFormatDescription(String value) : base(value)
            {
            }


            /// <summary>
            /// Returns the parts in text order, 0 for days to 3 for seconds, so the loops can walk
            /// them by index; any other index throws IndexOutOfRangeException.
            /// </summary>
            public DurationFormatPartDescription this[Int32 index]
            {
                get
                {
                    switch (index)
                    {
                        case 0:
                            return DaysPart;
                        case 1:
                            return HoursPart;
                        case 2:
                            return MinutesPart;
                        case 3:
                            return SecondsPart;
                        default:
                            throw new IndexOutOfRangeException();
                        }
                }
            }

        }
    }
}
