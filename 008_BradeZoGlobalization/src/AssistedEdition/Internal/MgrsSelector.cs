using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    /// <summary>
    ///     Represents a class that <see cref="T:BradeZo.Globalization.AssistedEdition.Internal.BaseSelector" /> class used to
    ///     provide a way to select parts of a MUTM/MGRS coordinate string.
    /// </summary>
    internal sealed class MgrsSelector : BaseSelector
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BradeZo.Globalization.AssistedEdition.Internal.MgrsSelector" /> class from a specific coordinate format string and
        ///     a culture.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="culture">The culture.</param>
        internal MgrsSelector(string format, CultureInfo culture) : base(culture)
        {
            // Check format string
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            try // Parse format
            {
                _Format = MgrsFormatDescription.Parse(format);
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException(nameof(format));
            }

            // Calculate part count
            _PartsCount = (_Format.Precision << 1) + 5;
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
                    int index = 0;
                    if (part == 0) // Grid zone
                        return Selection.CreateNumeric(index, part, Culture, 0, 6);
                    index++; // Always two digits
                    if (part == 1) // Grid zone[1]
                    {
                        // When the first zone digit is 6 the second may only be 0, which caps the
                        // zone at 60.
                        int firstGridZoneDigit = (int) ParsePart(value, 0, 1, Culture);
                        return Selection.CreateNumeric(index, part, Culture, 0,
                            (firstGridZoneDigit == 6 ? 0 : 9));
                    }
                    index++;
                    if (part == 2) // Grid letter
                        return Selection.CreateAlphabetic(index, part, Culture, 'C', 'X', false, 'I', 'O');
                    // Skips the zone letter's position and the character after it.
                    index += 2; // Always Y character and 1 character
                    if (part == 3) // Big square letter #1
                    {
                        long? firstGridZoneDigitAsRealLongitude = (long)ParsePart(value, 0, 2, Culture);
                        // Column positions: 1-8, 9-15, 16-24
                        int indexOfModulo = ((int)(firstGridZoneDigitAsRealLongitude - 1) % 3) + 1;
                        switch (indexOfModulo)
                        {
                            case 1: // A-H
                                return Selection.CreateAlphabetic(index, part, Culture, 'A', 'H', false);
                            case 2: // J-R (I is skipped)
                                return Selection.CreateAlphabetic(index, part, Culture, 'J', 'R', false, 'O');
                            case 3: // S-Z
                                return Selection.CreateAlphabetic(index, part, Culture, 'S', 'Z', false);
                        }
                    }
                    index++;
                    if (part == 4) // Big square letter #2
                        return Selection.CreateAlphabetic(index, part, Culture, 'A', 'V', false, 'I', 'O');
                    index += 2; // Always 2 characters
                    int partToCheck = part - 5;
                    // Parts from five onward are the easting digits followed by the northing
                    // digits, Precision of each.
                    if (partToCheck < 2 * _Format.Precision && partToCheck >= 0) // Part in numeric parts
                    {
                        List<int> digitGrouping = new List<int>(new[] { _Format.Precision });
                        if (partToCheck >= _Format.Precision) // Northing
                        {
                            index += _Format.Precision; // Precision digits
                            index += (digitGrouping.Count - 1) * Culture.NumberFormat.NumberGroupSeparator.Length; // Separators
                            // Easting and northing are always separated by a single space,
                            // whatever the culture.
                            index++; // Separator (always a space)
                            partToCheck -= _Format.Precision;
                        }
                        // Find current integer's digit group and stop at it, adding position to index
                        int indexForPart = 0, digitGroupIndex = 0;
                        do
                        {
                            indexForPart += digitGrouping[digitGroupIndex++];
                        } while (indexForPart <= partToCheck);
                        // Each block is a single group, so the group separators add nothing and
                        // the offset is simply the digit's position inside its block.
                        index += partToCheck + (digitGroupIndex - 1) * Culture.NumberFormat.NumberGroupSeparator.Length;
                        return Selection.CreateNumeric(index, part, Culture);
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
        protected override SelectionClearingMode? ClearingMode => null;

        /// <summary>
        /// The MGRS format description.
        /// </summary>
        private readonly MgrsFormatDescription _Format;

        /// <summary>
        ///     The number of parts which can be selected.
        /// </summary>
        private readonly int _PartsCount;
    }
}
