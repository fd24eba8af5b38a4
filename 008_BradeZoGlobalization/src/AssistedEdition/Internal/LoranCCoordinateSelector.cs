using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
    /// <summary>
    ///     Represents a class that <see cref="T:BradeZo.Globalization.AssistedEdition.Internal.BaseSelector" /> class used to
    ///     provide a way to select parts of a coordinate string in Loran C format.
    /// </summary>
    internal sealed class LoranCCoordinateSelector : BaseSelector
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BradeZo.Globalization.AssistedEdition.Internal.LoranCCoordinateSelector" /> class from a specific coordinate format
        ///     string and a culture.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="culture">The culture.</param>
        internal LoranCCoordinateSelector(string format, CultureInfo culture) : base(culture)
        {
            // Check format string
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            try // Parse format
            {
                // The nested subclass is used so that a fixed integer width and digit grouping are
                // available for position arithmetic.
                _Format = new EnhancedLoranCFormatDescription(format);
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                // Any parse failure other than an argument exception is reported as an
                // out-of-range format.
                throw new ArgumentOutOfRangeException(nameof(format));
            }
            // Check whether the format is valid for a formatter, i.e. minimum one leading zero for all parts
            if (!_Format.DisplayLeadingZeros)
                throw new ArgumentOutOfRangeException(nameof(format));

            // Calculate number of parts
            _PartsCount = _Format.IntegerPartDigits + _Format.DecimalPartDigits;
        }

        /// <summary>
        ///     Returns the selection for a given part.
        /// </summary>
        /// <param name="part">The part index, which must always be lower than <see cref="P:BradeZo.Globalization.AssistedEdition.Internal.LoranCCoordinateSelector.PartsCount" />.</param>
        /// <param name="value">The value to consider.</param>
        /// <returns>The selection for the provided part.</returns>
        /// <exception cref="T:System.InvalidOperationException">An internal error occurred.</exception>
        protected override Selection GetSelectionForPart(int part, string value)
        {
            try
            {
                // Detect selection from format
                if ((part >= 0) && (part < PartsCount))
                {
                    int index = 0;
                    if (_Format.StationFirst) // Station first
                    {
                        // Moves the start past the one-character station when it is written before
                        // the value.
                        index++; // Always one character
                        if (_Format.HasSeparator)
                            index++; // 1 character
                    }
                    // Part
                    List<int> digitGrouping = _Format.GetDigitGrouping(Culture).ToList();
                    if (part < _Format.IntegerPartDigits) // Part in integer
                    {
                        // Find current integer's digit group and stop at it, adding position to index
                        int indexForInteger = 0, digitGroupIndex = 0;
                        // Walks through the groups until their sum passes the part; the number of
                        // groups visited minus one is the number of group separators before the
                        // digit.
                        do
                        {
                            indexForInteger += digitGrouping[digitGroupIndex++];
                        } while (indexForInteger <= part);
                        // Example: with groups {3, 2} and a one-character separator, part 4 gives
                        // offset 4 + 1 = 5.
                        index += part + (digitGroupIndex - 1) * Culture.NumberFormat.NumberGroupSeparator.Length;
                    }
                    else // Part in decimals
                    {
                        // Every group separator in the integer and the decimal separator come
                        // before the decimal digits.
                        index += part + (digitGrouping.Count - 1)*Culture.NumberFormat.NumberGroupSeparator.Length + Culture.NumberFormat.NumberDecimalSeparator.Length;
                    }
                    return Selection.CreateNumeric(index, part, Culture);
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
        protected override SelectionClearingMode? ClearingMode
            => SelectionClearingMode.ToFirstValidValue;

        /// <summary>
        ///     The Loran C format description.
        /// </summary>
        private readonly EnhancedLoranCFormatDescription _Format;

        /// <summary>
        ///     The number of parts which can be selected.
        /// </summary>
        private readonly int _PartsCount;

        /// <summary>
        ///     The enhanced Loran C format description used internally.
        /// </summary>
        private sealed class EnhancedLoranCFormatDescription : LoranCFormatDescription
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="BradeZo.Globalization.AssistedEdition.Internal.LoranCCoordinateSelector.EnhancedLoranCFormatDescription" /> class.
            /// </summary>
            /// <param name="value">A valid Loran C format.</param>
            internal EnhancedLoranCFormatDescription(string value) : base(value)
            {
                // Nothing more to do
            }

            /// <summary>
            /// Gets the number of digits of the integer part.
            /// </summary>
            /// <value>The number of digits of the integer part.</value>
            internal int IntegerPartDigits => 5;

            /// <summary>
            /// Gets the current digit group description, representing the number of digits between separators, starting from the group separator closest to the decimal separator.
            /// </summary>
            /// <param name="culture">The culture.</param>
            /// <returns>The current digit group description, representing the number of digits between separators, starting from the group separator closest to the decimal separator.</returns>
            internal IEnumerable<int> GetDigitGrouping(CultureInfo culture) => FormatDescription.GetDigitGrouping(IntegerPartDigits, culture);
        }
    }
}
