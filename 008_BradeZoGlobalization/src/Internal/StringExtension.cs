/*
 * Strips a culture's number group separator from the numeric part of a string, leaving any text
 * before the first digit and after the last digit untouched.
 */
using System;
using System.Collections.Generic;

namespace BradeZo.Globalization.Internal
{
    internal static class StringExtension
    {
        private static readonly char[] _Digits = new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};

        internal static string RemoveNumberGroupSeparator(this string instance, System.Globalization.CultureInfo culture)
        {
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }
            // Null or empty input, or a culture without a group separator, returns the input
            // unchanged; a string with no digit also comes back as is.
            if ((String.IsNullOrEmpty(instance)) || (String.IsNullOrEmpty(culture.NumberFormat.NumberGroupSeparator)))
            {
                return instance;
            }
            // Only the span from the first to the last ASCII digit is cleaned, so separators in a
            // prefix or suffix survive; with the invariant culture, "Total: 1,234,567." becomes
            // "Total: 1234567.".
            int firstDigitIndex = instance.IndexOfAny(_Digits);
            int lastDigitIndex = instance.LastIndexOfAny(_Digits);
            if ((firstDigitIndex >=0 ) && (lastDigitIndex >=0 ))
            {
                string prefix = (firstDigitIndex > 0 ? instance.Substring(0, firstDigitIndex) : String.Empty);
                string middle = instance.Substring(firstDigitIndex, lastDigitIndex - firstDigitIndex + 1);
                string suffix = (instance.Substring(lastDigitIndex + 1) ?? String.Empty);
                int index;
                // Removes occurrences one at a time and searches again from the start after each
                // removal, so every copy of a separator longer than one character is also dropped.
                do
                {
                    index = middle.IndexOf(culture.NumberFormat.NumberGroupSeparator,  StringComparison.Ordinal);
                    if (index != -1)
                    {
                        middle = middle.Remove(index, culture.NumberFormat.NumberGroupSeparator.Length);
                    }
                } while (index != -1);
                instance = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}{2}", prefix, middle, suffix);
            }
            return instance;
        }
    }
}
