using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;


namespace BradeZo.Globalization.Internal
{
    /// <summary>
    /// This struct represents a range of characters used by <see cref="PositionFormat"/> that includes either the concept of zone, or of grid of square. 
    /// </summary>
    internal struct CharacterRange : IEquatable<CharacterRange>
    {
        private const string KEYWORD_ALL = "All";

        /// <summary>
        /// Matches any single UTF-16 code unit, so one escaped or literal character fills each side
        /// of a range.
        /// </summary>
        private const string CHAR_RANGE = "[\0-\uFFFF]";

        /// <summary>
        /// The keyword is matched case-insensitively, so "[all]" and "[ALL]" both parse to the full
        /// range, while the brackets around it are matched as written.
        /// </summary>
        private const string ALL_PATTERN = @"(?:\[(?i)(?<all>" + KEYWORD_ALL + @")(?-i)])";
        
        private const string CHARSET_PATTERN = @"(?:\[(?<first>" + CHAR_RANGE + @")(-(?<second>" + CHAR_RANGE + @"))?])";
        
        /// <summary>
        /// Anchored at both ends, so the whole text must be either the keyword form or a single
        /// character or character pair in brackets.
        /// </summary>
        private const string PATTERN = @"^(?:" + ALL_PATTERN + @"|" + CHARSET_PATTERN + @")$";


        /// <summary>
        /// Stores a regex will the right pattern to use to interpreter what one text read is into a <see cref="CharacterRange"/> value.
        /// </summary>
        private static readonly Regex _Regex = new Regex(PATTERN);
        private static readonly Regex _UnicodeToUnescapeRegex = new Regex(@"(?<unicode>\\0?(?:U|u)[A-Fa-f\d]{4})");
        /// <summary>
        /// Accepts "\x" or "\X", optionally preceded by "0", followed by exactly two hex digits.
        /// </summary>
        private static readonly Regex _HexadecimalToUnescapeRegex = new Regex(@"(?<hexadecimal>\\0?(?:X|x)[A-Fa-f\d]{2})");

        /// <summary>
        /// Stores all ranges.
        /// </summary>
        internal static readonly CharacterRange All = new CharacterRange('\x000', '\xFFFF');

        /// <summary>
        /// Stores the Numeric range ('0' - '9').
        /// </summary>
        internal static readonly CharacterRange Numeric = new CharacterRange('0', '9');

        /// <summary>
        /// Stores the Lower Case Alphabetic range ('a' - 'z').
        /// </summary>
        internal static readonly CharacterRange LowerCaseAlphabetic = new CharacterRange('a', 'z');

        /// <summary>
        /// Stores the Upper Case Alphabetic range (A - Z).
        /// </summary>
        internal static readonly CharacterRange UpperCaseAlphabetic = new CharacterRange('A', 'Z');

        /// <summary>
        /// Stores all ranges that compose the ascii table except the Alphabetic ones.
        /// </summary>
        internal static readonly IList<CharacterRange> AllButAlphabetic = new List<CharacterRange>
        {
            new CharacterRange('\x000', '@'),
            new CharacterRange('[', '`'),
            new CharacterRange('{', '\xFFFF')
        }.AsReadOnly();


        /// <summary>
        /// Creates a new <see cref="CharacterRange"/> instance.
        /// </summary>
        /// <param name="min">The minimum character to set as the <see cref="Min"/> property.</param>
        /// <param name="max">The maximum character to set as the <see cref="Max"/> property.</param>
        internal CharacterRange(char min, char max)
        {
            // Every range keeps Min <= Max. The other members rely on this, for example the count
            // in GetCharacters.
            if (min > max)
            {
                throw new ArgumentException(ExceptionStrings.InvalidConstructorArgument);
            }

            this.Min = min;
            this.Max = max;
        }


        /// <summary>
        /// Gets whether another <see cref="CharacterRange"/> intersects with the current instance.
        /// </summary>
        /// <param name="other">The <see cref="CharacterRange"/> to check against the current instance.</param>
        /// <returns>true if they intersect; false otherwise.</returns>
        internal bool Intersect(CharacterRange other)
        {
            // Two closed ranges overlap exactly when one contains an endpoint of the other. The
            // four tests cover both containment and partial overlap.
            bool res1 = other.IsInRange(this.Min);
            bool res2 = this.IsInRange(other.Min);
            bool res3 = other.IsInRange(this.Max);
            bool res4 = this.IsInRange(other.Max);

            return res1 || res2 || res3 || res4;
        }


        /// <summary>
        /// Gets whether a character belongs to the current instance.
        /// </summary>
        /// <param name="value">The character to check</param>
        /// <returns></returns>
        internal bool IsInRange(char value)
        {
            return this.Min <= value && value <= this.Max;
        }


        /// <summary>
        /// Gets the minimum character for that instance.
        /// </summary>
        internal char Min
        {
            get;
        }


        /// <summary>
        /// Gets the maximum character represented by that range.
        /// </summary>
        internal char Max
        {
            get;
        }


        /// <summary>
        /// Gets an enumeration of all non-control characters in that range - from the lowest to the highest index value.
        /// </summary>
        /// <returns></returns>
        internal IEnumerable<char> GetCharacters()
        {
            // The count is Max - Min + 1, so the All range enumerates 65536 code units before
            // control characters are filtered out.
            return Enumerable.Range(Min, Max - Min + 1).Select(c => (char)c).Where(c => !Char.IsControl(c));
        }


        /// <summary>
        /// Gets a boolean indicating whether the instance is a special case where Min is equal to Max or not.
        /// </summary>
        internal bool IsOneChar
        {
            get 
            { 
                return Min == Max; 
            }
        }


        /// <summary>
        /// Gets whether this instance and the one passed in are equal or not. Two instances are equals if the have the same boundaries.
        /// </summary>
        /// <param name="other">The other instance to compare against.</param>
        /// <returns>true if they are equals; false otherwise.</returns>
        public bool Equals(CharacterRange other)
        {
            return Min == other.Min && Max == other.Max;
        }

        /// <summary>
        /// Gets whether this instance and the one related to the obj are equal or not. Two instances are equals if the have the same boundaries.
        /// </summary>
        /// <param name="obj">The other instance to compare against.</param>
        /// <returns>true if they are equals; false otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is CharacterRange))
            {
                return false;
            }

            return this.Equals((CharacterRange)obj);
        }

        /// <summary>
        /// Gets the hash code to be used as the one used by hash algorithm related to <see cref="CharacterRange"/>.
        /// </summary>
        /// <returns>a non-unique hash code for the instance.</returns>
        public override int GetHashCode()
        {
            // Packs Min into the high 16 bits and Max into the low 16 bits. For example, ['0'-'9']
            // gives (0x30 << 16) + 0x39 = 0x300039.
            return (this.Min << 16) + this.Max;
        }


        /// <summary>
        /// Gets a string version of the <see cref="CharacterRange"/>.
        /// </summary>
        /// <returns>A string version of the range.</returns>
        public override string ToString()
        {
            Func<char, string> charToHumanReadableString = c => 
                c >= ' ' && c <= '~' 
                    ? c.ToString() 
                    : String.Format(System.Globalization.CultureInfo.InvariantCulture, @"\u{0:X4}", (int)c);

            try
            {
                // The full range is written with the keyword so the output parses back to All.
                if (this.Equals(CharacterRange.All))
                {
                    return String.Format(CultureInfo.InvariantCulture, "[{0}]", KEYWORD_ALL);
                }

                if (this.IsOneChar)
                {
                    return String.Format(
                        CultureInfo.InvariantCulture,
                        "[{0}]",
                        charToHumanReadableString(this.Min)
                        );
                }

                return String.Format(
                        CultureInfo.InvariantCulture,
                        "[{0}-{1}]",
                        charToHumanReadableString(this.Min),
                        charToHumanReadableString(this.Max)
                        );
            }
            catch (FormatException)
            {
            }
            catch (ArgumentException)
            {
            }

            return String.Empty;
        }


        /// <summary>
        /// Determines whether a list of <see cref="CharacterRange"/> represents all characters in order
        /// to be taken into account while processing value.
        /// </summary>
        /// <param name="ranges">the <see param="List"/> to evalutate.</param>
        /// <returns>
        /// A <see param="bool"/> indicating whether those <see cref="CharacterRange"/> cover all characters; false when the list is null or empty.
        /// </returns>
        internal static bool IsAll(IList<CharacterRange> ranges)
        {
            if (ranges == null || ranges.Count == 0)
            {
                return false;
            }

            // Simplify merges touching ranges, so pieces that together span every code unit also
            // count as All.
            return Simplify(ranges).Any(r => r.Equals(CharacterRange.All));
        }


        /// <summary>
        /// Eliminates this overlapping part in the collection of character range.
        /// </summary>
        /// <param name="ranges">The range to manipulate</param>
        /// <returns>A collection of character range which are not overlopping the other.</returns>
        internal static IList<CharacterRange> Simplify(IList<CharacterRange> ranges)
        {
            // Null and single-item lists are returned as the same instance, not a copy.
            if (ranges == null || ranges.Count <= 1) { return ranges; }

            List<CharacterRange> res = new List<CharacterRange>(ranges.Count);
            // Sorting by Min is what lets one pass merge everything: after the sort, an item can
            // only overlap or touch the range currently being built.
            Queue<CharacterRange> queuedRanges = new Queue<CharacterRange>(ranges.OrderBy(item => item.Min));
            CharacterRange stacked = queuedRanges.Dequeue();

            while (queuedRanges.Count > 0)
            {
                CharacterRange item = queuedRanges.Dequeue();
                // Adjacent ranges are merged too. For example, ['a'-'c'] and ['d'-'f'] become
                // ['a'-'f'].
                if (stacked.Intersect(item) || stacked.Max + 1 == item.Min)
                {
                    // The casts to ushort make Math.Min and Math.Max pick their numeric overloads,
                    // and the char casts bring the results back.
                    stacked = new CharacterRange(
                        (char)Math.Min((ushort)stacked.Min, (ushort)item.Min),
                        (char)Math.Max((ushort)stacked.Max, (ushort)item.Max)
                        );
                }
                else
                {
                    res.Add(stacked);
                    stacked = item;
                }
            }

            res.Add(stacked);

            return res;
        }


        /// <summary>
        /// Removes a character within a collection of <see cref="CharacterRange"/>.
        /// </summary>
        /// <param name="ranges">The ranges to check.</param>
        /// <param name="toRemove">The character to remove.</param>
        /// <returns>A list of ranges not containing the character anymore.</returns>
        internal static IList<CharacterRange> RemoveCharacter(IList<CharacterRange> ranges, char toRemove)
        {
            // Null and empty lists are returned as the same instance.
            if (ranges == null || ranges.Count == 0)
            {
                return ranges;
            }

            List<CharacterRange> res = new List<CharacterRange>(ranges.Count);
            for (int i = 0; i < ranges.Count; i++)
            {
                CharacterRange range = ranges[i];
                if (range.IsInRange(toRemove))
                {
                    // A one-character range equal to toRemove is dropped by adding nothing.
                    if (!range.IsOneChar)
                    {
                        if (toRemove == range.Min)
                        {
                            // Min + 1 cannot overflow here, because the range holds more than one
                            // character and so Min < Max.
                            res.Add(new CharacterRange((char)(range.Min + 1), range.Max));
                        }
                        else if (toRemove == range.Max)
                        {
                            res.Add(new CharacterRange(range.Min, (char)(range.Max - 1)));
                        }
                        else
                        {
                            // Removing from the middle splits the range in two. For example,
                            // removing 'm' from ['a'-'z'] gives ['a'-'l'] and ['n'-'z'].
                            res.Add(new CharacterRange(range.Min, (char)(toRemove - 1)));
                            res.Add(new CharacterRange((char)(toRemove + 1), range.Max));
                        }
                    }
                }
                else
                {
                    res.Add(range);
                }
            }

            return res;
        }


        /// <summary>
        /// Gets the <see cref="CharacterRange"/> based on the text read. If the text cannot be parsed, it throws an <c>System.FormatException</c>.
        /// </summary>
        /// <param name="value">The text to evaluate - it must follow the Regex pattern defined above.</param>
        /// <returns>The <see cref="CharacterRange"/> parsed from the text read.</returns>
        public static CharacterRange Parse(string value)
        {
            try
            {
                // Escapes are turned into literal characters before matching, so each side of a
                // range is one character by the time the pattern sees it.
                value = Unescape(value);

                if (_Regex.IsMatch(value))
                {
                    Match match = _Regex.Match(value);

                    Group group = match.Groups["all"];
                    if (group.Success && !String.IsNullOrEmpty(group.Value))
                    {
                        return All;
                    }

                    group = match.Groups["first"];
                    if (group.Success && !String.IsNullOrEmpty(group.Value))
                    {
                        char first = char.MinValue;
                        char last = char.MinValue;

                        // Each group holds exactly one character, so TryParse succeeds there. A
                        // one-character form gives first == last.
                        if (char.TryParse(group.Value, out first))
                        {
                            last = first;

                            group = match.Groups["second"];

                            if (group.Success && !String.IsNullOrEmpty(group.Value))
                            {
                                char.TryParse(group.Value, out last);

                                return new CharacterRange(first, last);
                            }
                        }

                        return new CharacterRange(first, last);
                    }
                }
            }
            catch (FormatException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a Min > Max range raising ArgumentException, is
                // reported to callers as a FormatException.
                throw new FormatException(ExceptionStrings.InvalidFormat, ex);
            }

            throw new FormatException(ExceptionStrings.InvalidFormat);
        }

        /// <summary>
        /// Replaces any Unescape value by their translation.
        /// </summary>
        /// <param name="value">The string that is potentially containing some Unescape value.</param>
        /// <returns>The string with Unescape values replaced by their translation.</returns>
        private static string Unescape(string value)
        {
            if (string.IsNullOrEmpty(value)) { return value; }

            foreach (Match match in _UnicodeToUnescapeRegex.Matches(value))
            {
                string found = match.Value;
                int high = int.Parse(found.Substring(found.Length - 4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                int low = int.Parse(found.Substring(found.Length - 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

                string rep = new string((char)((high << 8) + low), 1);

                // Replace changes every occurrence of the same escape at once, so a repeated
                // escape is handled on its first match.
                value = value.Replace(found, rep);
            }

            foreach (Match match in _HexadecimalToUnescapeRegex.Matches(value))
            {
                string found = match.Value;
                char rep = (char)(int.Parse(found.Substring(found.Length - 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));

                value = value.Replace(found, new string(rep, 1));
            }
            return value;
        }
    }
}
