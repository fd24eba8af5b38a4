/*
 * Describes a part of the text being edited as an immutable value: where the part starts, how long
 * it is, which part index it has, and which strings may be typed there. Private static factories
 * validate their arguments, build the allowed strings through the nested StringsProvider, and pass
 * them to one private constructor. That constructor checks the arguments again and wraps what it
 * is given. For lists longer than a fixed threshold, a HashSet stored next to the ordered list
 * speeds up lookups. IsValid, IndexOf and the equality members read the list or the set, whichever
 * exists, and the static Empty instance marks the state where nothing is selected.
 */
namespace BradeZo.Globalization.AssistedEdition
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using BradeZo.Globalization.AssistedEdition.Internal;

    /// <summary>
    /// Represents what is selected in the text box and what are the valid associated values.
    /// </summary>
    public struct Selection : IEquatable<Selection>
    {
        #region Fields

        /// <summary>
        /// The shared "nothing selected" instance. Its integer fields and keyboard kind all hold
        /// the sentinel, and its culture and string arguments are null, so the constructor takes
        /// its empty branch. IsEmpty detects this instance by the sentinel stored in _Part.
        /// </summary>
        internal static readonly Selection Empty = new Selection(
            true,
            _NO_VALID_VALUE,
            _NO_VALID_VALUE,
            _NO_VALID_VALUE,
            null,
            null,
            true,
            (KeyboardKind)_NO_VALID_VALUE,
            null);

        /// <summary>
        /// Sentinel for unset integer fields. Non-empty selections require start and part to be
        /// zero or more and length to be above zero, so a real selection can never carry this
        /// negative value.
        /// </summary>
        private const int _NO_VALID_VALUE = -314159;
        /// <summary>
        /// Lists with more entries than this must come with a HashSet, and the constructor enforces
        /// it. At or below this count the set may be null, and lookups scan the list instead.
        /// </summary>
        private const int _MAXIMAL_STRINGS_COUNT_ALLOWED_WITHOUT_HASHSET = 36; // No full hashset usage below this value

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly int _Start;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly int _Length;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly int _Part;

        /// <summary>
        /// Ordered allowed strings. Their order drives IndexOf, GetValidStringAt, the limit checks
        /// in IsValid with a reason, and the rendering in ToString.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ReadOnlyCollection<string> _ValidStrings;

        /// <summary>
        /// Optional lookup set holding the same strings. When present, IsValid and IndexOf rely on
        /// its comparer rather than on _IsCaseSensitive.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly HashSet<string> _ValidStringsHashSet;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly bool _IsCaseSensitive;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly CultureInfo _Culture;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly KeyboardKind _KeyboardKind;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// When isEmpty is false: start and part must be 0 or more, length at least 1, and
        /// validStrings non-null and non-empty; culture must be set; a set is required once the
        /// list passes the threshold. When isEmpty is true, every value must equal the sentinel or
        /// null, so only the Empty shape is accepted.
        /// </summary>
        private Selection(
            bool isEmpty,
            int start,
            int length,
            int part,
            CultureInfo culture,
            IList<string> validStrings,
            bool isCaseSensitive,
            KeyboardKind keyboardKind,
            HashSet<string> validStringsSet)
        {
            if (!isEmpty)
            {
                if (start < 0)
                    throw new ArgumentOutOfRangeException("start");
                if (length <= 0)
                    throw new ArgumentOutOfRangeException("length");
                if (part < 0)
                    throw new ArgumentOutOfRangeException("part");
                if (validStrings == null)
                    throw new ArgumentNullException("validStrings");
                if (validStrings.Count == 0)
                    throw new ArgumentOutOfRangeException("validStrings");
                if (culture == null)
                    throw new ArgumentNullException("culture");
                if (validStrings.Count > _MAXIMAL_STRINGS_COUNT_ALLOWED_WITHOUT_HASHSET && validStringsSet == null)
                    throw new ArgumentNullException("validStringsSet");

                _Start = start;
                _Length = length;
                _Part = part;
                // A list that is already a ReadOnlyCollection is stored as is, with no new
                // wrapper. ChangeLength therefore hands the same instance on to the copy.
                _ValidStrings = validStrings as ReadOnlyCollection<string> ?? new ReadOnlyCollection<string>(validStrings);
                _ValidStringsHashSet = validStringsSet;
                _IsCaseSensitive = isCaseSensitive;
                // Stores a read-only CultureInfo, so code that reads the Culture property cannot
                // change its number or date formats.
                _Culture = CultureInfo.ReadOnly(culture);
                _KeyboardKind = keyboardKind;
            }
            else
            {
                if (start != _NO_VALID_VALUE)
                    throw new ArgumentOutOfRangeException("start");
                if (length != _NO_VALID_VALUE)
                    throw new ArgumentOutOfRangeException("length");
                if (part != _NO_VALID_VALUE)
                    throw new ArgumentOutOfRangeException("part");
                if (validStrings != null)
                    throw new ArgumentOutOfRangeException("validStrings");
                if (culture != null)
                    throw new ArgumentOutOfRangeException("culture");
                if (keyboardKind != (KeyboardKind)_NO_VALID_VALUE)
                    throw new ArgumentOutOfRangeException("keyboardKind");
                if (validStringsSet != null)
                    throw new ArgumentOutOfRangeException("validStringsSet");

                _Start = _NO_VALID_VALUE;
                _Length = _NO_VALID_VALUE;
                _Part = _NO_VALID_VALUE;
                _ValidStrings = new ReadOnlyCollection<string>(new string[] { });
                // The empty selection still gets a non-null set, so IsValid on Empty answers false
                // through the set. Empty passes true, which selects the ordinal comparer.
                _ValidStringsHashSet = new HashSet<string>(isCaseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase);
                _IsCaseSensitive = true;
                _Culture = null;
                _KeyboardKind = (KeyboardKind)_NO_VALID_VALUE;
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this <see cref="Selection"/> is empty.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is empty; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsEmpty
        {
            get
            {
                // Works because the constructor rejects negative parts for real selections, and
                // only the empty branch stores the sentinel.
                return _Part == _NO_VALID_VALUE;
            }
        }

        /// <summary>
        /// Indicates whether a specified value conforms to the selection criteria.
        /// </summary>
        /// <param name="value">A string value.</param>
        /// <returns>
        ///   <c>true</c> if the value conforms to the criteria; otherwise, <c>false</c>.
        /// </returns>
        public Boolean IsValid(String value)
        {
            // The set's own comparer decides case handling here. Without a set, the list is
            // scanned, case-insensitively through CaseInsensitiveStringComparer when
            // _IsCaseSensitive is false. A null value yields false in both paths.
            if (_ValidStringsHashSet != null)
                return _ValidStringsHashSet.Contains(value);
            else
            {
                if (!_IsCaseSensitive)
                    return _ValidStrings.Contains(value, CaseInsensitiveStringComparer.Instance);
                else
                    return _ValidStrings.Contains(value);
            }
        }

        /// <summary>
        /// Determines whether any of the given contents is valid.
        /// </summary>
        /// <param name="strings">A list of strings to test the validity.</param>
        /// <returns>
        ///   <c>true</c> if one of the specified strings is valid.; otherwise, <c>false</c>.
        /// </returns>
        public Boolean IsAnyValid(params String[] strings)
        {
            // Stops at the first valid string. An empty array gives false, and a null array makes
            // LINQ throw ArgumentNullException.
            return strings.Any(this.IsValid);
        }

        /// <summary>
        /// Gets the number of valid strings.
        /// </summary>
        /// <value>The number of valid strings.</value>
        public Int32 ValidStringsCount
        {
            get
            {
                return _ValidStrings.Count;
            }
        }

        /// <summary>
        /// Gets the valid string at the particular position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The requested string.</returns>
        public String GetValidStringAt(Int32 index)
        {
            return _ValidStrings[index];
        }

        /// <summary>
        /// Gets the culture attached to Selection.
        /// </summary>
        /// <value>The culture.</value>
        public CultureInfo Culture
        {
            get
            {
                return _Culture;
            }
        }

        /// <summary>
        /// Gets the kind of keyboard.
        /// </summary>
        /// <value>The kind of keyboard.</value>
        public KeyboardKind KeyboardKind
        {
            get
            {
                return _KeyboardKind;
            }
        }

        /// <summary>
        /// Gets the read-only valid strings.
        /// </summary>
        /// <value>The read-only valid strings.</value>
        public ReadOnlyCollection<String> ValidStrings
        {
            get
            {
                return _ValidStrings;
            }
        }

        /// <summary>
        /// Start, Length and Part are the position data used by the equality members and ToString.
        /// On Empty they return the sentinel.
        /// </summary>
        internal Int32 Start
        {
            get
            {
                return _Start;
            }
        }

        internal Int32 Length
        {
            get
            {
                return _Length;
            }
        }

        internal Int32 Part
        {
            get
            {
                return _Part;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// One-character digit selection, 0 to 9 by default. At most ten strings sit under the
        /// threshold, so no set is needed and comparison stays case sensitive.
        /// </summary>
        internal static Selection CreateNumeric(
            Int32 start,
            Int32 part,
            CultureInfo culture,
            Int32 minAllowedDigit = 0,
            Int32 maxAllowedDigit = 9)
        {
            return new Selection(
                false,
                start,
                1,
                part,
                culture,
                StringsProvider.GetNumericStrings(minAllowedDigit, maxAllowedDigit),
                true,
                KeyboardKind.Numeric,
                null);
        }

        /// <summary>
        /// The digit strings keep the caller's order and duplicates. An empty list gives an empty
        /// collection, which the constructor rejects.
        /// </summary>
        internal static Selection CreateNumericFiltered(
            Int32 start,
            Int32 part,
            CultureInfo culture,
            IList<Int32> allowedDigits)
        {
            return new Selection(
                false,
                start,
                1,
                part,
                culture,
                StringsProvider.GetNumericStrings(allowedDigits), // Hexadecimal mode incompatible with this method, numeric always allowed
                true,
                KeyboardKind.Numeric,
                null);
        }

        internal static Selection CreateHexadecimalNumeric(
            Int32 start,
            Int32 part,
            CultureInfo culture,
            Int32 minAllowedDigit = 0,
            Int32 maxAllowedDigit = 15)
        {
            // Hex digits come out upper-case from the table ("A" to "F"). A lower-case "a"
            // therefore fails IsValid here, since the selection is case sensitive and has no set.
            return new Selection(
                false,
                start,
                1,
                part,
                culture,
                StringsProvider.GetHexadecimalNumericStrings(minAllowedDigit, maxAllowedDigit),
                true,
                KeyboardKind.HexaDecimal,
                null);
        }

        /// <summary>
        /// The selection length is the positive sign's length. GetSignStrings has already required
        /// both signs to be the same length, so this length fits whichever sign is typed.
        /// </summary>
        internal static Selection CreateSigns(Int32 start, Int32 part, CultureInfo culture)
        {
            var signs = StringsProvider.GetSignStrings(culture);
            return new Selection(
                false,
                start,
                signs[0].Length,
                part,
                culture,
                signs,
                false,
                KeyboardKind.Numeric,
                null);
        }

        internal static Selection CreateAlphabetic(
            Int32 start,
            Int32 part,
            CultureInfo culture,
            Char minAllowedCharacter,
            Char maxAllowedCharacter,
            Boolean caseSensitive,
            params Char[] excludedCharacters)
        {
            // Requiring max above min means the range holds at least two characters before
            // exclusions.
            if (maxAllowedCharacter <= minAllowedCharacter)
                throw new ArgumentOutOfRangeException("maxAllowedCharacter");

            var allowedCharactersList = new List<Char>();
            KeyboardKind kind = KeyboardKind.Alphabetic;

            // Builds the allowed characters in code order, skipping excluded ones. A single
            // included character outside A-Z and a-z switches the keyboard to AlphaNumeric.
            // Example: 'A' to 'Z' gives 26 strings, Alphabetic, no set; 'A' to 'z' also takes in
            // "[" through "`", gives 58 strings and AlphaNumeric, and goes over 36, so a set is
            // built.
            for (Char c = minAllowedCharacter; c <= maxAllowedCharacter; c++)
            {
                if (excludedCharacters == null || !excludedCharacters.Contains(c))
                {
                    allowedCharactersList.Add(c);

                    if (!(c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z'))
                        kind = KeyboardKind.AlphaNumeric;
                }
            }

            // Throws ArgumentOutOfRangeException when exclusions remove every character in the
            // range.
            var validStrings = StringsProvider.GetCharacters(allowedCharactersList);
            // The set's comparer follows caseSensitive, so set lookups match the case rule stored
            // in _IsCaseSensitive.
            var hashSet = validStrings.Count > _MAXIMAL_STRINGS_COUNT_ALLOWED_WITHOUT_HASHSET ? new HashSet<string>(validStrings, caseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase) : null;

            return new Selection(
                false,
                start,
                1,
                part,
                culture,
                validStrings,
                caseSensitive,
                kind,
                hashSet);
        }

        internal static Selection CreateAlphabetic(
            Int32 start,
            Int32 part,
            CultureInfo culture,
            ReadOnlyCollection<String> allowedCharacters,
            bool caseSensitive,
            Boolean allowNonAlphabeticCharacters,
            HashSet<string> allowedCharactersSet = null)
        {
            // Each allowed entry must be exactly one character. A null collection passes this
            // check but is then rejected by the constructor as a null validStrings.
            if (allowedCharacters != null ? (from s in allowedCharacters where s.Length != 1 select s).Any() : false) // Not throw if expression is null (no strings set)
                throw new ArgumentOutOfRangeException("allowedCharacters");

            // Choosing Monthes rather than Alphabetic also affects IsValid with a reason, which
            // reports NumericValueUnderLowerLimit for Monthes selections.
            var kind = allowNonAlphabeticCharacters ? KeyboardKind.Monthes : KeyboardKind.Alphabetic;

            return new Selection(
                false,
                start,
                1,
                part,
                culture,
                allowedCharacters,
                caseSensitive,
                kind,
                allowedCharactersSet);
        }

        /// <summary>
        /// The selection spans the currently shown month name, so its length is that text's length
        /// rather than 1. The list is compared case-sensitively and gets no set, so it must not
        /// pass the threshold.
        /// </summary>
        internal static Selection CreateMonth(Int32 start, Int32 part, CultureInfo culture, ReadOnlyCollection<String> allowedMonthes, String selectedMonth)
        {
            if (selectedMonth == null)
                throw new ArgumentNullException("selectedMonth");

            return new Selection(
                false,
                start,
                selectedMonth.Length,
                part,
                culture,
                allowedMonthes,
                true,
                KeyboardKind.Monthes,
                null);
        }

        /// <summary>
        /// Same pattern as CreateMonth: the length comes from the shown designator, and the
        /// keyboard kind is Time.
        /// </summary>
        internal static Selection CreateDesignators(Int32 start, Int32 part, CultureInfo culture, ReadOnlyCollection<String> designators, String selectedDesignator)
        {
            if (selectedDesignator == null)
                throw new ArgumentNullException("selectedDesignator");

            return new Selection(
                false,
                start,
                selectedDesignator.Length,
                part,
                culture,
                designators,
                true,
                KeyboardKind.Time,
                null);
        }

        /// <summary>
        /// Copies every other field, including the same string collection and set, and changes only
        /// the length. It cannot be called on Empty.
        /// </summary>
        internal Selection ChangeLength(Int32 length)
        {
            if (IsEmpty)
                throw new InvalidOperationException();
            if (length <= 0)
                throw new ArgumentOutOfRangeException("length");

            return new Selection(false, _Start, length, _Part, _Culture, _ValidStrings, _IsCaseSensitive, _KeyboardKind, _ValidStringsHashSet);
        }

        /// <summary>
        /// Returns the same answer as the public IsValid. On failure it may also set a reason, and
        /// it leaves reason null when no rule below applies.
        /// </summary>
        internal Boolean IsValid(
            String value,
            out TextNotAllowedReason? reason)
        {
            reason = null;

            if (IsValid(value))
                return true;

            switch (KeyboardKind)
            {
                case KeyboardKind.Numeric:
                case KeyboardKind.HexaDecimal:
                    // For one-character input, the character code is compared with the first and
                    // last allowed strings. Example: allowed "3" to "7"; "1" (49, below 51) gives
                    // under the lower limit, and "9" (57, above 55) gives over the upper limit. A
                    // value inside the bounds but missing from a filtered list gets no reason.
                    if (value != null && value.Length == 1)
                    {
                        if (_ValidStrings.Count > 0 && _ValidStrings[0].Length == 1 && _ValidStrings[_ValidStrings.Count - 1].Length == 1)
                        {
                            int valueInt = value[0];
                            int minValid = _ValidStrings[0][0];
                            int maxValid = _ValidStrings[_ValidStrings.Count - 1][0];
                            if (valueInt < minValid)
                                reason = TextNotAllowedReason.NumericValueUnderLowerLimit;
                            else if (maxValid < valueInt)
                                reason = TextNotAllowedReason.NumericValueOverUpperLimit;
                        }
                    }
                    break;
                // Every rejected Monthes input gets this reason, whatever the text. Time and the
                // alphabetic kinds leave reason null.
                case KeyboardKind.Monthes:
                    reason = TextNotAllowedReason.NumericValueUnderLowerLimit;
                    break;
                case KeyboardKind.Time:
                    break;
            }

            return false;
        }

        /// <summary>
        /// The set, when present, rejects missing items early. The position always comes from a
        /// linear scan of a copied list, and the result is -1 when nothing matches.
        /// </summary>
        internal Int32 IndexOf(String item)
        {
            if (_ValidStringsHashSet == null || _ValidStringsHashSet.Contains(item))
                return IndexOf(_ValidStrings.ToList(), item, _IsCaseSensitive);
            else
                return -1;
        }

        #region Equalities

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// <c>true</c> if the current object is equal to the <paramref name="other"/> parameter; otherwise, <c>false</c>.
        /// </returns>
        public Boolean Equals(Selection other)
        {
            // Culture and keyboard kind are not compared, so two selections that differ only in
            // those are equal. Two Empty values are equal: both have zero strings and empty sets.
            if (Start != other.Start ||
                Length != other.Length ||
                Part != other.Part ||
                _ValidStrings.Count != other._ValidStrings.Count ||
                _IsCaseSensitive != other._IsCaseSensitive)
            {
                return false;
            }

            // When both instances have a set, the sets are compared; otherwise the strings are
            // compared in order.
            if (_ValidStringsHashSet != null && other._ValidStringsHashSet != null)
                return _ValidStringsHashSet.SetEquals(other._ValidStringsHashSet);

            // With a set on at most one side, the order of the lists matters. The same strings in
            // a different order are then unequal.
            return _ValidStrings.SequenceEqual(other._ValidStrings, _IsCaseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Uses only Start, Length and Part, which Equals compares first, so equal selections
            // share a hash. Example: Start 2, Length 1, Part 0 gives 131072 | 256 | 0 = 131328.
            return Start << 16 | Length << 8 | Part;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj is Selection)
            {
                var sel = (Selection)obj;
                return Equals(sel);
            }

            return false;
        }

        #endregion Equalities

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override String ToString()
        {
            if (IsEmpty)
                return "is empty";

            var result = new StringBuilder();
            result.Append("Start:");
            result.Append(Start);
            result.Append("; Length:");
            result.Append(Length);
            result.Append("; Part:");
            result.Append(Part);
            result.Append("  ");

            result.Append("[");
            // Once the text runs 15 characters past "[", the remaining entries collapse to "..., "
            // followed by the last entry. Example: Start 0, Length 1, Part 0, digits 0 to 9: "["
            // ends at 28, the limit is 43, and the ellipsis follows "4, ", giving "[0, 1, 2, 3, 4,
            // ..., 9]".
            int maxLength = result.Length + 15;
            bool hasEllipsis = false;
            for (int index = 0; index < _ValidStrings.Count; index++)
            {
                bool last = index == _ValidStrings.Count - 1;
                // No ellipsis is inserted when only the last entry remains, since it would replace
                // nothing.
                bool cantEllipsisNext = index == _ValidStrings.Count - 2;

                if (!hasEllipsis)
                {
                    result.Append(_ValidStrings[index]);
                    if (!last)
                    {
                        result.Append(", ");

                        if (result.Length >= maxLength && !cantEllipsisNext)
                        {
                            result.Append("..., ");
                            hasEllipsis = true;
                        }
                    }
                }
                else
                {
                    if (last)
                        result.Append(_ValidStrings[index]);
                }
            }

            result.Append("] Case ");
            result.Append(_IsCaseSensitive ? "Sensitive" : "Insensitive");
            result.Append("; Keyboard: ");
            result.Append(KeyboardKind);

            return result.ToString();
        }

        private static Int32 IndexOf(List<String> validStrings, String item, Boolean isCaseSensitive)
        {
            // Ordinal comparison, ignoring case when the selection is case insensitive. The first
            // match wins when duplicates exist.
            StringComparison comparisonMode = isCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            return validStrings.FindIndex(s => s.Equals(item, comparisonMode));
        }

        #endregion Methods

        #region SelectionKind enumeration

        private enum SelectionKind
        {
            Numeric,
            Hexadecimal,
            Signs,
            Month,
            Designator,
            Alphabetic
        }

        #endregion SelectionKind enumeration

        #region StringsProvider internal class

        private static class StringsProvider
        {
            /// <summary>
            /// Indexed by digit value, so entry i is the text for value i, with upper-case letters
            /// from 10 upward.
            /// </summary>
            private static readonly ReadOnlyCollection<String> _HexadecimalDigits = new ReadOnlyCollection<String>(new String[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F",
            });

            /// <summary>
            /// Limits digits to 0 to 9 so the error names these arguments, then reuses the
            /// hexadecimal table, which gives the same strings for values under 10.
            /// </summary>
            internal static ReadOnlyCollection<String> GetNumericStrings(Int32 minDigit, Int32 maxDigit)
            {
                // Already included in hexa call but kept for the error code diffenciation (arguments are clearly different)
                if (minDigit < 0 || minDigit > 9)
                    throw new ArgumentOutOfRangeException("minDigit");
                if (maxDigit < 0 || maxDigit > 9)
                    throw new ArgumentOutOfRangeException("maxDigit");

                return GetHexadecimalNumericStrings(minDigit, maxDigit);
            }

            internal static ReadOnlyCollection<String> GetNumericStrings(IList<Int32> allowedDigits)
            {
                if (allowedDigits == null)
                    throw new ArgumentNullException("allowedDigits");
                // Every element must lie in 0 to 9: the count of in-range elements has to equal
                // the total count.
                if (allowedDigits.Count(i => i >= 0 && i <= 9) != allowedDigits.Count)
                    throw new ArgumentOutOfRangeException("allowedDigits");

                var result = new List<String>();
                foreach (var allowedDigit in allowedDigits)
                {
                    result.Add(allowedDigit.ToString(CultureInfo.InvariantCulture));
                }

                return new ReadOnlyCollection<String>(result);
            }

            internal static ReadOnlyCollection<String> GetHexadecimalNumericStrings(Int32 minDigit, Int32 maxDigit)
            {
                if (minDigit < 0 || minDigit > 15)
                    throw new ArgumentOutOfRangeException("minDigit");
                if (maxDigit < 0 || maxDigit > 15)
                    throw new ArgumentOutOfRangeException("maxDigit");
                // An inverted range throws rather than returning an empty list. Equal bounds give
                // a single string.
                if (minDigit > maxDigit)
                    throw new ArgumentOutOfRangeException("maxDigit");

                var result = new List<String>();
                for (int i = minDigit; i <= maxDigit; i++)
                {
                    result.Add(_HexadecimalDigits[i]);
                }

                return new ReadOnlyCollection<String>(result);
            }

            internal static ReadOnlyCollection<String> GetSignStrings(CultureInfo culture)
            {
                if (culture == null)
                    throw new ArgumentNullException("culture");

                // Index 0 is the positive sign and index 1 the negative sign. CreateSigns relies
                // on this order for its length.
                var result = new String[] { culture.NumberFormat.PositiveSign, culture.NumberFormat.NegativeSign };
                if (result[0].Length != result[1].Length)
                    throw new ArgumentOutOfRangeException("culture");

                return new ReadOnlyCollection<String>(result);
            }

            internal static ReadOnlyCollection<String> GetCharacters(IEnumerable<Char> allowedCharacters)
            {
                if (allowedCharacters == null)
                    throw new ArgumentNullException("allowedCharacters");
                if (!allowedCharacters.Any())
                    throw new ArgumentOutOfRangeException("allowedCharacters");

                // Each character becomes a one-character string. Duplicates are removed while the
                // order of first appearance is kept.
                return new ReadOnlyCollection<String>(allowedCharacters.Select(c => new string(c, 1)).Distinct().ToList());
            }
        }

        #endregion StringsProvider internal class
    }
}
