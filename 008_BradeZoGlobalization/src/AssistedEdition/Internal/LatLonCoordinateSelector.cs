using System;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    /// <summary>
    ///     Represents a class that <see cref="T:BradeZo.Globalization.AssistedEdition.Internal.BaseSelector" /> class used to
    ///     provide a way to select parts of a latitude/longitude coordinate string.
    /// </summary>
    internal class LatLonCoordinateSelector : BaseSelector
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BradeZo.Globalization.AssistedEdition.Internal.LatLonCoordinateSelector" /> class from a specific coordinate format string and a culture.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="isLatitude">Whether the coordinate is a latitude or a longitude.</param>
        /// <param name="culture">The culture.</param>
        internal LatLonCoordinateSelector(string format, bool isLatitude, CultureInfo culture) : base(culture)
        {
            // Check format string
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            try // Parse format
            {
                // Any parse failure other than an ArgumentException is reported as an out-of-range
                // format, so callers only ever see argument exceptions from this constructor.
                _Format = LatLonFormatDescription.Parse(format);
            }
            catch (ArgumentException)
            {
                // ArgumentException is rethrown as is, which keeps ArgumentNullException and
                // ArgumentOutOfRangeException raised by the parser with their own parameter names.
                throw;
            }
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }
            // Check whether the format is valid for a formatter (minimum one leading zero for degrees)
            if (!_Format.DisplayDegreeLeadingZeros)
                throw new ArgumentOutOfRangeException(nameof(format));
            
            // Store local values
            _IsLatitude = isLatitude;
            // Both flags are kept so the position arithmetic can test either one directly; they
            // are always opposite.
            _IsLongitude = !isLatitude;

            // Calculate part count
            int partsCounter = isLatitude ? 2 : 3;
            // Minutes and seconds are always two digits each, so each one adds two editable parts.
            partsCounter += _Format.DisplayMinutes ? 2 : 0;
            partsCounter += _Format.DisplaySeconds ? 2 : 0;
            // Only the last displayed unit carries decimals, so the decimal digits are counted
            // once.
            partsCounter += _Format.LastPartDecimalDigits;
            // Example: a longitude with minutes, two decimals and no seconds gives 3 + 2 + 2 + 1 =
            // 8 parts.
            partsCounter++; // A coordinate always has a direction
            _PartsCount = partsCounter;
        }

        /// <summary>
        ///     Returns the selection for a given part.
        /// </summary>
        /// <param name="part">The part index, starting from 0, which must always be lower than <see cref="PartsCount" />.</param>
        /// <param name="value">The value to consider.</param>
        /// <returns>The selection for the provided part.</returns>
        /// <exception cref="InvalidOperationException">An internal error occurred.</exception>
        protected override Selection GetSelectionForPart(int part, string value)
        {
            try
            {
                // Detect selection from format
                if ((part >= 0) && (part < PartsCount))
                {
                    // The decimal separator depends on the culture and may be longer than one
                    // character, so its length is added rather than assuming one.
                    int separatorLength = Culture.NumberFormat.NumberDecimalSeparator.Length;
                    int partToCheck = part;
                    int index = 0;
                    bool hemisphereFirst = _Format.HemisphereFirst;
                    if (hemisphereFirst) // Coordinate directions
                    {
                        if (partToCheck == 0)
                            return Selection.CreateSigns(0, part, Culture);
                        // Skips the leading direction letter and the character that follows it.
                        index += 1 + 1;
                        partToCheck--;
                    }
                    int degreePartsDigits = _IsLongitude ? 3 : 2;
                    if (partToCheck == 0) // Degrees[0]
                        return Selection.CreateNumeric(index, part, Culture, 0, _IsLatitude ? 8 : 1);
                    if (partToCheck == 1) // Degrees[1]
                    {
                        // The second digit's range depends on the first digit already typed, so it
                        // is read back from the current text.
                        int firstDegreeDigit = (int) ParsePart(value, index, 1, Culture);
                        return Selection.CreateNumeric(index + 1, part, Culture, 0,
                            _IsLatitude ? 9 : (firstDegreeDigit == 1 ? 7 : 9));
                    }
                    if ((partToCheck == 2) && _IsLongitude) // Degrees[2]
                        return Selection.CreateNumeric(index + 2, part, Culture);
                    // Degrees take two digits for latitude and three for longitude, so this moves
                    // past them whichever case applies.
                    index += degreePartsDigits;
                    partToCheck -= degreePartsDigits;

                    if (_Format.DisplayMinutes)
                    {
                        // Skips the single character between degrees and minutes.
                        index++; // Always two digits
                        const int digitsNeeded = 2;
                        if (partToCheck == 0) // Minutes[0]
                            return Selection.CreateNumeric(index, part, Culture, 0, 5);
                        if (partToCheck < digitsNeeded) // Not enough for Minutes[1]
                        {
                            index += partToCheck;
                            return Selection.CreateNumeric(index, part, Culture, 0, 9);
                        }
                        // More than Minutes[1]
                        index += digitsNeeded;
                        partToCheck -= digitsNeeded;

                        if (_Format.DisplaySeconds)
                        {
                            index++; // Always two digits
                            const int digitsNeeded2 = 2;
                            if (partToCheck == 0) // Seconds[0]
                                return Selection.CreateNumeric(index, part, Culture, 0, 5);
                            if (partToCheck < digitsNeeded2) // Not enough for Seconds[1]
                            {
                                index += partToCheck;
                                return Selection.CreateNumeric(index, part, Culture, 0, 9);
                            }
                            // More than Seconds[1]
                            index += digitsNeeded2;
                            partToCheck -= digitsNeeded2;
                            
                            // The decimal digits come after the culture's decimal separator, which
                            // follows the whole seconds.
                            index += separatorLength;
                            int digitsNeeded3 = _Format.LastPartDecimalDigits;
                            if (partToCheck < digitsNeeded3) // Part of Seconds[2]
                            {
                                index += partToCheck;
                                return Selection.CreateNumeric(index, part, Culture, 0, 9);
                            }
                            // More than Seconds[2]
                            if ((partToCheck == digitsNeeded3) && (!hemisphereFirst)) // Direction
                            {
                                // The direction comes after the decimal digits and two more
                                // characters, then one more; this offset has to match the
                                // formatter's layout.
                                index += partToCheck + 2 + 1;
                                return Selection.CreateSigns(index, part, Culture);
                            }
                        }
                        else
                        {
                            index += separatorLength;
                            int digitsNeeded3 = _Format.LastPartDecimalDigits;
                            if (partToCheck < digitsNeeded3) // Part of Minutes[1]
                            {
                                index += partToCheck;
                                return Selection.CreateNumeric(index, part, Culture, 0, 9);
                            }
                            // More than Minutes[1]
                            if ((partToCheck == digitsNeeded3) && (!hemisphereFirst)) // Direction
                            {
                                index += 1 + partToCheck + 1;
                                return Selection.CreateSigns(index, part, Culture);
                            }
                        }
                    }
                    else
                    {
                        index += separatorLength;
                        int digitsNeeded = _Format.LastPartDecimalDigits;
                        if (partToCheck < digitsNeeded) // Part
                        {
                            index += partToCheck;
                            return Selection.CreateNumeric(index, part, Culture, 0, 9);
                        }
                        // More than part
                        if ((partToCheck == digitsNeeded) && (!hemisphereFirst)) // Direction
                        {
                            index += 1 + partToCheck + 1;
                            return Selection.CreateSigns(index, part, Culture);
                        }
                    }
                }
                // Part indexes outside the range, and any part with no place in the text, return
                // an empty selection instead of throwing.
                return Selection.Empty;
            }
            catch (InvalidOperationException)
            {
                // InvalidOperationException is rethrown as is; any other failure, such as a part
                // that cannot be parsed, is wrapped so callers only handle that one type.
                throw;
            }
            catch (Exception ex)
            {
                // Keeps the original message and sets the original exception as the inner
                // exception.
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        /// <summary>
        ///     Gets the number of parts the selector can update.
        /// </summary>
        /// <value>The number of parts the selector can update.</value>
        protected override int PartsCount => _PartsCount;

        /// <summary>
        ///     Gets the filling character, which can be <c>null</c> if none is required.
        /// </summary>
        /// <value>The filling character, which can be <c>null</c> if none is required.</value>
        protected override char? FillingCharacter => null;

        /// <summary>
        ///     Gets the setting for clearing selection part content, which can be <c>null</c> if none is required.
        /// </summary>
        /// <value>The setting for clearing selection part content, which can be <c>null</c> if none is required.</value>
        protected override SelectionClearingMode? ClearingMode
            => SelectionClearingMode.ToFirstValidValue;

        /// <summary>
        ///     The internal format description.
        /// </summary>
        private readonly LatLonFormatDescription _Format;

        /// <summary>
        ///     Indicates whether the coordinate is a latitude or a longitude.
        /// </summary>
        private readonly bool _IsLatitude;

        /// <summary>
        ///     Indicates whether the coordinate is a longitude or a latitude.
        /// </summary>
        private readonly bool _IsLongitude;

        /// <summary>
        ///     The number of parts which can be selected.
        /// </summary>
        private readonly int _PartsCount;
    }
}
