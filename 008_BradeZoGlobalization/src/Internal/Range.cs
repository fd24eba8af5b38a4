/*
 * Represents an interval of doubles whose ends can each be open or closed, and parses or prints it
 * in bracket notation. A reversed bracket marks an excluded end: "]0; 10[" excludes both 0 and 10,
 * and "[5]" is the single value 5. Parse matches the text against _Regex, turns each bound into a
 * double through ParseValue with the shared _Culture, and lets the constructor reject invalid
 * combinations. ToString writes with the same culture, so infinite bounds print as "-I" and "+I"
 * and parse back again. The membership, rounding and overlap tests read only the four stored
 * fields.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Linq;

namespace BradeZo.Globalization.Internal
{
    internal struct Range
    {
        #region Constants

        private const int MAXIMAL_DECIMAL_PRECISION = 10;

        #endregion

        #region Fields

        private double _Min;
        private double _Max;
        private bool _IncludeLowerLimit;
        private bool _IncludeUpperLimit;

        #endregion

        #region Constructors

        /// <summary>
        /// Rejects reversed bounds, any infinite bound marked as included, and a single-point range
        /// that is infinite or not closed on both sides; for example (0, 0, true, false) throws,
        /// while (0, 0, true, true) is the single value 0.
        /// </summary>
        internal Range(double min, double max, bool includeLowerLimit, bool includeUpperLimit)
        {
            if (min > max)
            {
                throw new ArgumentException(ExceptionStrings.InvalidConstructorArgument);
            }
            if (min == max)
            {
                if (double.IsInfinity(min))
                {
                    throw new ArgumentException(ExceptionStrings.InvalidConstructorArgument);
                }
                if (!includeLowerLimit || !includeUpperLimit)
                {
                    throw new ArgumentException(ExceptionStrings.InvalidConstructorArgument);
                }
            }
            if (double.IsInfinity(min))
            {
                if (includeLowerLimit)
                {
                    throw new ArgumentException(ExceptionStrings.InvalidConstructorArgument);
                }
            }
            if (double.IsInfinity(max))
            {
                if (includeUpperLimit)
                {
                    throw new ArgumentException(ExceptionStrings.InvalidConstructorArgument);
                }
            }
            _Min = min;
            _Max = max;
            _IncludeLowerLimit = includeLowerLimit;
            _IncludeUpperLimit = includeUpperLimit;
        }

        #endregion

        #region Methods

        internal bool IsInRange(double value)
        {
            // Infinities bypass the inclusion flags: positive infinity is in range only when the
            // upper bound is itself positive infinity, although such a bound is always stored as
            // excluded. A NaN value fails every comparison on the last line and so is never in
            // range.
            if (double.IsInfinity(value))
            {
                if (double.IsPositiveInfinity(value))
                {
                    return double.IsPositiveInfinity(_Max);
                }
                return double.IsNegativeInfinity(_Min);
            }
            return (_IncludeLowerLimit ? (_Min <= value) : (_Min < value)) && (_IncludeUpperLimit ? (_Max >= value) : (_Max > value));
        }

        internal bool IsInRange(double value, int digits)
        {
            // Rounding happens before the bounds test, so with range [0; 1], the value 1.0004 and
            // 3 digits becomes 1 and is accepted.
            value = this.Round(value, digits);
            return this.IsInRange(value);
        }

        internal double Round(double value, int nbDigits)
        {
            // Clamps the digit count to 0..15, the span Math.Round accepts, so out-of-range counts
            // are narrowed instead of throwing. Midpoints move away from zero: 2.5 with 0 digits
            // gives 3, not 2.
            nbDigits = Math.Max(0, Math.Min(15, nbDigits));
            return Math.Round(value, nbDigits, MidpointRounding.AwayFromZero);
        }

        internal bool Intersect(Range other)
        {
            // Detects overlap by checking whether either range holds the lowest or highest
            // reachable value of the other. For [0; 5] and ]5; 10], the probed values are 0,
            // 5.0000000001, 5 and 10, none of which lies in the opposite range, so the result is
            // false.
            return other.IsInRange(this.GetMinValueInRange()) || this.IsInRange(other.GetMinValueInRange()) || other.IsInRange(this.GetMaxValueInRange()) || this.IsInRange(other.GetMaxValueInRange());
        }

        internal double GetMinValueInRange()
        {
            return this.GetMinValueInRange(MAXIMAL_DECIMAL_PRECISION);
        }

        internal double GetMinValueInRange(int decimalPrecision)
        {
            if ((decimalPrecision < 0) || (decimalPrecision > MAXIMAL_DECIMAL_PRECISION))
            {
                throw new ArgumentOutOfRangeException("decimalPrecision");
            }
            // An excluded finite lower bound is replaced by one step above it at the given
            // precision; for ]0; 1] and the default precision of 10, the result is 1E-10.
            if (double.IsNegativeInfinity(_Min) || _IncludeLowerLimit)
            {
                return _Min;
            }
            return (_Min + Math.Pow(10, -decimalPrecision));
        }

        internal double GetMaxValueInRange()
        {
            return this.GetMaxValueInRange(MAXIMAL_DECIMAL_PRECISION);
        }

        internal double GetMaxValueInRange(int decimalPrecision)
        {
            if ((decimalPrecision < 0) || (decimalPrecision > MAXIMAL_DECIMAL_PRECISION))
            {
                throw new ArgumentOutOfRangeException("decimalPrecision");
            }
            // Mirrors GetMinValueInRange: an excluded finite upper bound becomes _Max minus 10 to
            // the power of minus decimalPrecision.
            if (double.IsPositiveInfinity(_Max) || _IncludeUpperLimit)
            {
                return _Max;
            }
            return (_Max - Math.Pow(10, -decimalPrecision));
        }

        public override string ToString()
        {
            try
            {
                // The constructor only allows equal bounds when both are included, so a single
                // point always prints as one bracketed value like "[5]".
                if (_Min == _Max)
                {
                    return string.Format(_Culture, "[{0}]", _Min.ToString(_Culture));
                }
                else
                {
                    return string.Format(_Culture, "{0}{1}; {2}{3}", (_IncludeLowerLimit ? "[" : "]"), _Min.ToString(_Culture), _Max.ToString(_Culture), (_IncludeUpperLimit ? "]" : "["));
                }
            }
            catch (FormatException)
            { }
            catch (ArgumentException)
            { }
            // Formatting failures yield an empty string rather than an exception.
            return string.Empty;
        }

        #endregion

        #region Static methods

        public static Range Parse(string value)
        {
            Range result;
            if (_Regex.IsMatch(value))
            {
                try
                {
                    Match match = _Regex.Match(value);
                    double min = ParseValue(match.Groups["firstvalue"].Value, _Culture);
                    // A missing second value leaves max equal to min, which the constructor only
                    // accepts for "[" followed by "]".
                    double max = min;
                    Group secondValueGroup = match.Groups["secondvalue"];
                    if (secondValueGroup.Success && !string.IsNullOrEmpty(secondValueGroup.Value))
                    {
                        max = ParseValue(secondValueGroup.Value, _Culture);
                    }
                    // An infinite bound is forced to excluded whatever bracket was written, so
                    // "[-I; 0]" parses the same as "]-I; 0]" and passes the constructor's check.
                    bool includeLowerLimit = !double.IsNegativeInfinity(min) && match.Groups["openningbracket"].Value == "[";
                    bool includeUpperLimit = !double.IsPositiveInfinity(max) && match.Groups["closingbracket"].Value == "]";
                    result = new Range(min, max, includeLowerLimit, includeUpperLimit);
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other failure, such as the constructor's ArgumentException, is rewrapped
                    // so callers of Parse only see FormatException.
                    throw new FormatException(ExceptionStrings.InvalidFormat, ex);
                }
            }
            else
            {
                throw new FormatException(ExceptionStrings.InvalidFormat);
            }

            return result;
        }

        private static double ParseValue(string value, CultureInfo culture)
        {
            // Prefixes "+" to unsigned text so that a bare "I" matches the "+I" symbol; numbers
            // with a leading "+" still parse normally.
            if (!value.StartsWith("-", StringComparison.Ordinal) && !value.StartsWith("+", StringComparison.Ordinal))
            {
                value = "+" + value;
            }
            if (string.Compare(value, culture.NumberFormat.PositiveInfinitySymbol, StringComparison.Ordinal) == 0)
            {
                return double.PositiveInfinity;
            }
            if (string.Compare(value, culture.NumberFormat.NegativeInfinitySymbol, StringComparison.Ordinal) == 0)
            {
                return double.NegativeInfinity;
            }
            return double.Parse(value, culture);
        }

        #endregion

        #region Private properties

        private static CultureInfo _Culture = InitializeCulture();

        /// <summary>
        /// Accepts either bracket on each side and an optional second value after ";", with an
        /// optional space on each side of it. Numbers are plain decimals with an optional sign and
        /// "." fraction, with no exponent or group separator. The first value may also be "-I", and
        /// the second "I" or "+I".
        /// </summary>
        private static Regex _Regex = new Regex("^(?<openningbracket>\\[|])(?<firstvalue>(?:-I)|(?:[-\\+]?[0-9]*\\.?[0-9]+))(?:\\ ?;\\ ?(?<secondvalue>(?:\\+?I)|(?:[-\\+]?[0-9]*\\.?[0-9]+)))?(?<closingbracket>\\[|])$");

        #endregion

        private static CultureInfo InitializeCulture()
        {
            // The invariant culture itself is read-only, so a clone is taken before setting the
            // infinity symbols used by ParseValue and ToString.
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();

            culture.NumberFormat.NegativeInfinitySymbol = "-I";
            culture.NumberFormat.PositiveInfinitySymbol = "+I";

            return culture;
        }
    }
}
