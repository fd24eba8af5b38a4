/*
 * Formats doubles by finding, among registered ranges that may not intersect, the range that holds
 * the value and using its format. Add parses and stores each range and format as a pair. With no
 * pairs stored, FormatValue throws InvalidOperationException. A value outside every range gets a
 * masked rendering of a boundary instead: the minimum of the range with the smallest minimum, or
 * the maximum of the range with the largest maximum.
 */
using BradeZo.Globalization.Internal;
using Range = BradeZo.Globalization.Internal.Range;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Manages ranges of formats.
    /// </summary>
    public sealed class FormatManager : IDoubleFormatter
    {
        #region Internal definitions

        /// <summary>
        /// Pairs one parsed range with the format used for values inside it; neither can be
        /// replaced after construction.
        /// </summary>
        [DebuggerDisplay("{Range}; {Format}")]
        private class RangeAndFormat
        {
            public RangeAndFormat(Range range, FormatDescription format)
            {
                Range = range;
                Format = format;
            }

            public Range Range { get; private set; }
            public FormatDescription Format { get; private set; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Pairs are kept in registration order, which decides ties in the minimum and maximum
        /// searches below.
        /// </summary>
        private List<RangeAndFormat> RangesAndFormats { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the FormatManager class.
        /// </summary>
        public FormatManager()
        {
            RangesAndFormats = new List<RangeAndFormat>();
        }

        /// <summary>
        /// Adds a range of format.
        /// </summary>
        /// <param name="range">Range to add.</param>
        /// <param name="format">Format corresponding to the range.</param>
        public void Add(string range, string format)
        {
            Range rg = Range.Parse(range);

            // The range is checked before the format is parsed, so an intersecting range throws
            // even when its format is valid.
            if (IntersectAnotherRange(rg))
            {
                throw new ArgumentOutOfRangeException("range");
            }

            FormatDescription fd = FormatDescription.Parse(format);

            // Explicit digit counts must lie in 0 to 10; a format with automatic digits skips this
            // check.
            if (!fd.AutomaticDecimalPartDigits && (fd.DecimalPartDigits < 0 || fd.DecimalPartDigits > 10))
            {
                throw new ArgumentOutOfRangeException("format");
            }

            RangesAndFormats.Add(new RangeAndFormat(rg, fd));
        }

        /// <summary>
        /// Determines whether a value is in a registered range.
        /// </summary>
        /// <param name="value">Value to check.</param>
        /// <returns>True if the value is in any registered range; otherwise, false.</returns>
        public bool IsInRange(double value)
        {
            return GetRangeAndFormat(value) != null;
        }

        /// <summary>
        /// Formats a value.
        /// </summary>
        /// <seealso cref="IDoubleFormatter.FormatValue"/>
        /// <param name="value">Value to format.</param>
        /// <param name="culture">Culture to use for the format.</param>
        /// <returns>String value.</returns>
        public string FormatValue(double value, CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }

            if (!IsInRange(value))
            {
                // A value in a gap between two ranges is above the smallest minimum, so it also
                // falls to the upper mask.
                RangeAndFormat rangeWithMinValue = GetRangeWithMinimalValue();

                if (rangeWithMinValue == null)
                {
                    throw new InvalidOperationException();
                }

                // The value is rounded with that range's own decimal digits before the comparison.
                // For example, with a smallest minimum of 0 and a largest maximum of 100, -5 gets
                // the lower mask. Both 150 and a gap value such as 50 fail this test and get the
                // upper mask.
                if (rangeWithMinValue.Range.GetMinValueInRange() >= rangeWithMinValue.Range.Round(value, rangeWithMinValue.Format.DecimalPartDigits))
                {
                    return PrivateGetMaskForOutOfRangeValue(rangeWithMinValue, false, culture);
                }
                else
                {
                    RangeAndFormat rangeWithMaxValue = GetRangeWithMaximalValue();
                    return PrivateGetMaskForOutOfRangeValue(rangeWithMaxValue, true, culture);
                }
            }
            else
            {
                return GetFormatForInRangeValue(value).FormatValue(value, culture);
            }
        }

        #endregion

        #region Private Methods / Helper

        private FormatDescription GetFormatForInRangeValue(double value)
        {
            // A value outside every range throws ArgumentOutOfRangeException, an
            // ArgumentException. PrivateGetMaskForOutOfRangeValue catches that type and returns an
            // empty string.
            if (!IsInRange(value))
            {
                throw new ArgumentOutOfRangeException("value");
            }

            RangeAndFormat rf = GetRangeAndFormat(value);

            if (rf == null)
            {
                throw new ArgumentOutOfRangeException("value");
            }
            else
            {
                return rf.Format;
            }
        }

        /// <summary>
        /// Returns an empty string when rd is null or when computing or formatting the boundary
        /// throws ArgumentException or FormatException.
        /// </summary>
        private string PrivateGetMaskForOutOfRangeValue(RangeAndFormat rd, bool upperRange, CultureInfo culture)
        {
            try
            {
                if (rd != null)
                {
                    // The boundary is taken at the range's decimal digits, then formatted like an
                    // in-range value before masking.
                    double val = upperRange ? rd.Range.GetMaxValueInRange(rd.Format.DecimalPartDigits) : rd.Range.GetMinValueInRange(rd.Format.DecimalPartDigits);
                    return Masker.MaskValue(GetFormatForInRangeValue(val).FormatValue(val, culture), culture);
                }
            }
            catch (ArgumentException) { }
            catch (FormatException) { }

            return string.Empty;
        }

        private RangeAndFormat GetRangeAndFormat(double value)
        {
            // If several ranges accept the value at their own precision, the one with the most
            // decimal digits wins. The LINQ ordering is stable, so equal digit counts keep
            // registration order.
            RangeAndFormat[] rng = (from rf in RangesAndFormats where rf.Range.IsInRange(value, rf.Format.DecimalPartDigits) orderby rf.Format.DecimalPartDigits descending select rf).ToArray();

            if (rng.Length >= 1)
            {
                return rng[0];
            }

            return null;
        }

        private bool IntersectAnotherRange(Range range)
        {
            bool intersection = false;
            // Scans every stored range; any single intersection makes the result true.
            foreach (RangeAndFormat rf in RangesAndFormats)
            {
                if (rf.Range.Intersect(range))
                {
                    intersection = true;
                }
            }

            return intersection;
        }

        private RangeAndFormat GetRangeWithMaximalValue()
        {
            if (RangesAndFormats.Count == 0)
            {
                return null;
            }

            // Seeds with the first pair; the strict comparison keeps the earliest pair when maxima
            // are equal.
            RangeAndFormat result = RangesAndFormats[0];
            double max = result.Range.GetMaxValueInRange();

            foreach (RangeAndFormat rf in RangesAndFormats)
            {
                double val = rf.Range.GetMaxValueInRange();

                if (val > max)
                {
                    result = rf;
                    max = val;
                }
            }

            return result;
        }

        private RangeAndFormat GetRangeWithMinimalValue()
        {
            if (RangesAndFormats.Count == 0)
            {
                return null;
            }

            // Same seeding as the maximum search; equal minima keep the earliest registered pair.
            RangeAndFormat result = RangesAndFormats[0];
            double min = result.Range.GetMinValueInRange();

            foreach (RangeAndFormat rf in RangesAndFormats)
            {
                double val = rf.Range.GetMinValueInRange();

                if (val < min)
                {
                    result = rf;
                    min = val;
                }
            }

            return result;
        }

        #endregion
    }
}
