using BradeZo.Globalization.Internal;
using System;
using System.Globalization;
using System.Text;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Defines how to format IPAddress values.
    /// Provides methods for parsing, assign and express format description string.
    /// </summary>
    public class IPAddressByteFormatDescription
    {
        /// <summary>
        /// This constant is never used in this class.
        /// </summary>
        private const short AUTO_DIGITS = -9;
        private const string EVERY_VALUE_ALLOWED = "0 to 255";
        private const string VALUES_0_AND_255_ONLY = "0 and 255";

        /// <summary>
        /// Gets whether leading zeros should be preserved. In this case, the version number should consist of exactly three digits, including leading zero(s).
        /// </summary>
        protected internal bool DisplayLeadingZeros { get; private set; }

        /// <summary>
        /// Gets whether every value, ranging from 0 to 255 should be accepted. Otherwise, values shouldn't be other than 0 and 255.
        /// </summary>
        protected internal bool EveryValueAllowed { get; private set; }


        /// <summary>
        /// Creates a format description for an IPAddress value, which respect the specified settings.
        /// </summary>
        private IPAddressByteFormatDescription(bool displayLeadingZeros, bool everyValueAllowed)
        {
            DisplayLeadingZeros = displayLeadingZeros;
            EveryValueAllowed = everyValueAllowed;
        }

        /// <summary>
        /// Should be used by derived classes only in order to perform additional parsing.
        /// Use <see cref="IPAddressByteFormatDescription.Parse(String)"/> instead.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FormatException"></exception>
        protected IPAddressByteFormatDescription(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            IPAddressByteFormatDescription temp = Parse(value);
            DisplayLeadingZeros = temp.DisplayLeadingZeros;
            EveryValueAllowed = temp.EveryValueAllowed;
        }


        /// <summary>
        /// Converts the specified string representation of an IPAddress format
        /// to its <see cref="IPAddressByteFormatDescription"/> equivalent. A thrown exception indicates failure to convert.
        /// </summary>
        public static IPAddressByteFormatDescription Parse(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    FormatDescription temp = FormatDescription.Parse(value);
                    // Only an automatic integer part or exactly three integer digits is valid:
                    // three digits means zero padding, so "#" and "000" are the two round-tripping
                    // forms.
                    if (temp.AutomaticIntegerPartDigits || temp.IntegerPartDigits == 3)
                    {
                        bool displayLeadingZeros = !temp.AutomaticIntegerPartDigits;

                        bool? everyValueAllowed = null;
                        // The "Values" extender is required; without it, or with any other value,
                        // everyValueAllowed stays null and the parse fails.
                        FormatExtender extender = temp.GetExtender("Values");
                        if (extender != null)
                        {
                            if (extender.IsValueEqualTo(EVERY_VALUE_ALLOWED))
                            {
                                everyValueAllowed = true;
                            }
                            else if (extender.IsValueEqualTo(VALUES_0_AND_255_ONLY))
                            {
                                everyValueAllowed = false;
                            }
                        }
                        if (everyValueAllowed.HasValue)
                        {
                            return new IPAddressByteFormatDescription(displayLeadingZeros, everyValueAllowed.Value);
                        }
                    }
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    //The parse operation must never fail with another exception.
                    throw new FormatException(ExceptionStrings.InvalidFormat, ex);
                }
            }

            throw new FormatException(ExceptionStrings.InvalidFormat);
        }


        /// <summary>
        /// For derived classes to decide how to represent the settings into a string.
        /// </summary>
        public override string ToString()
        {
            string specifier = DisplayLeadingZeros ? "000" : "#";
            string values = EveryValueAllowed ? EVERY_VALUE_ALLOWED : VALUES_0_AND_255_ONLY;
            // Written in the same "specifier;Values=..." shape that Parse reads, so the string can
            // be parsed back.
            return specifier + ";Values=" + values;
        }






        /// <summary>
        /// An empty array gives an empty string; the byte count is not checked, so any length is
        /// joined with '.'.
        /// </summary>
        internal string FormatValue(byte[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            try
            {
                string format = DisplayLeadingZeros ? "{0:000}" : "{0}";

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < value.Length; i++)
                {
                    if (i != 0)
                        sb.Append(".");

                    short currentValue = value[i];
                    // In the "0 and 255" mode any other byte fails the whole call, not just that
                    // part.
                    if (!EveryValueAllowed && currentValue != 0 && currentValue != 255)
                    {
                        throw new FormatException(ExceptionStrings.InvalidFormat, null);
                    }

                    // With leading zeros 7 becomes "007"; otherwise "7".
                    sb.Append(String.Format(CultureInfo.InvariantCulture, format, currentValue));
                }

                return sb.ToString();
            }
            catch (FormatException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FormatException(ExceptionStrings.InvalidFormat, ex);
            }
        }
    }
}
