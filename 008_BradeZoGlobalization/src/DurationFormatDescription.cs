/*
 * Parses a compact duration pattern (an optional sign, optional day-to-millisecond parts, then
 * ';'-separated extensions) into an immutable description, and formats TimeSpan values with it.
 * Parse matches the whole pattern with one regex and maps the sign character to a sign mode. It
 * takes the Spaces extender out of the extension list to choose space handling, and builds one
 * part description per unit, present or not. FormatValue settles the sign and rounds the whole
 * span to the least shown unit. FormatPart then consumes the parts from largest to smallest, each
 * subtracting what it printed from a TimeSpan shared by ref, so the call order matters. ToString
 * writes the description back in pattern form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;


namespace BradeZo.Globalization {
    /// <summary>
    /// Instances never change after construction; every part slot is filled, and the constructor
    /// rejects any layout whose present parts are not one unbroken run.
    /// </summary>
    public class DurationFormatDescription {
        /// <summary>
        /// Key of the extender that selects space handling, followed by its three accepted values;
        /// any other value makes Parse fail.
        /// </summary>
        private const string SPACES_MANAGEMENT = "Spaces";
        private const string INSERT_SPACES = "Insert";
        private const string REMOVE_SPACES = "Remove";
        private const string SMART_SPACES = "Smart";


        /// <summary>
        /// Each separator matches a doubled letter before a single one, in either case, so "dd" is
        /// taken whole rather than as "d" plus leftover text.
        /// </summary>
        private const string DAY_SEPARATOR = "(?<daySeparator>(?:dd)|(?:DD)|d|D)";
        private const string HOUR_SEPARATOR = "(?<hourSeparator>(?:hh)|(?:HH)|h|H)";
        private const string MINUTE_SEPARATOR = "(?<minuteSeparator>(?:mm)|(?:MM)|m|M)";
        private const string SECOND_SEPARATOR = "(?<secondSeparator>(?:ss)|(?:SS)|s|S)";
        private const string MILLISECOND_SEPARATOR = "(?<millisecondSeparator>(?:ff)|(?:FF)|f|F)";

        /// <summary>
        /// Digit specs are one to five zeros or '#'. Hours additionally accept "23" and minutes and
        /// seconds accept "59".
        /// </summary>
        private const string DAY_DIGITS = "(?<dayDigits>(?:0{1,5})|[0]|[#])";

        private const string HOUR_DIGITS = "(?<hourDigits>(?:0{1,5})|(?:23)|[0]|[#])";
        private const string MINUTE_DIGITS = "(?<minuteDigits>(?:0{1,5})|(?:59)|[0]|[#])";
        private const string SECOND_DIGITS = "(?<secondDigits>(?:0{1,5})|(?:59)|[0]|[#])";
        private const string MILLISECOND_DIGITS = "(?<millisecondDigits>(?:0{1,5})|[0]|[#])";

        /// <summary>
        /// Each unit is digits immediately followed by its separator, and the whole unit is
        /// optional.
        /// </summary>
        private const string DAY_PATTERN = "(?:" + DAY_DIGITS + DAY_SEPARATOR + ")?";
        private const string HOUR_PATTERN = "(?:" + HOUR_DIGITS + HOUR_SEPARATOR + ")?";
        private const string MINUTE_PATTERN = "(?:" + MINUTE_DIGITS + MINUTE_SEPARATOR + ")?";
        private const string SECOND_PATTERN = "(?:" + SECOND_DIGITS + SECOND_SEPARATOR + ")?";
        private const string MILLISECOND_PATTERN = "(?:" + MILLISECOND_DIGITS + MILLISECOND_SEPARATOR + ")?";
        /// <summary>
        /// Everything from the first ';' to the end (any characters but NUL) is captured as one
        /// string for FormatExtenderCollection.Parse.
        /// </summary>
        private const string EXTENSIONS_PATTERN = @"(?<extensions>[;][^\x00]+)?";

        /// <summary>
        /// The sign group may match an empty string, so it always succeeds. Units must appear in
        /// day, hour, minute, second, millisecond order; e.g. "-00d00h" gives sign "-", dayDigits
        /// "00", daySeparator "d", hourDigits "00", hourSeparator "h".
        /// </summary>
        private const string FULL_PATTERN = "^(?<sign>[-\\+@]?)" + DAY_PATTERN + HOUR_PATTERN + MINUTE_PATTERN + SECOND_PATTERN + MILLISECOND_PATTERN + EXTENSIONS_PATTERN + "$";

        private static readonly Regex _FormatRegex = new Regex(FULL_PATTERN);

        /// <summary>
        /// Largest to smallest unit; Last(p =&gt; IsPresent) over this list finds the least shown
        /// unit, which the constructor guarantees exists.
        /// </summary>
        private static readonly IReadOnlyList<DurationPart> _LeftToRightOrderedParts = new[] { DurationPart.Day, DurationPart.Hour, DurationPart.Minute, DurationPart.Second, DurationPart.Millisecond };



        private enum SignMode {
            Never,
            Always,
            IfNegative,
            AbsoluteValue
        }


        /// <summary>
        /// True for Always and IfNegative; Never and AbsoluteValue count as unsigned.
        /// </summary>
        protected internal bool Signed =>


            (_Sign != SignMode.Never && _Sign != SignMode.AbsoluteValue);


        protected internal DurationFormatPartDescription DaysPart {
            get;
            private set;
        }
        protected internal DurationFormatPartDescription HoursPart {
            get;
            private set;
        }
        protected internal DurationFormatPartDescription MinutesPart {
            get;
            private set;
        }
        protected internal DurationFormatPartDescription SecondsPart {
            get;
            private set;
        }
        protected internal DurationFormatPartDescription MillisecondsPart {
            get;
            private set;
        }


        private enum BlankSpaceManagement {
            RemoveSpaces,
            InsertSpaces,
            BestFit
        }
        private readonly BlankSpaceManagement _SpaceManagement;

        /// <summary>
        /// BestFit makes both this and RemoveSpaces false.
        /// </summary>
        protected internal bool InsertSpaces => (_SpaceManagement == BlankSpaceManagement.InsertSpaces);

        protected internal bool RemoveSpaces => (_SpaceManagement == BlankSpaceManagement.RemoveSpaces);


        private readonly SignMode _Sign;

        private readonly FormatExtenderCollection _ExtendersCollection;

        protected internal ReadOnlyCollection<FormatExtender> Extenders => _ExtendersCollection.AsReadOnly();
        protected internal FormatExtender GetExtender(string key) => _ExtendersCollection.Get(key);


        /// <summary>
        /// Each slot must hold a description for its own unit, and present parts must be
        /// contiguous. Extenders are copied into a fresh collection, so the caller's collection is
        /// not shared.
        /// </summary>
        private DurationFormatDescription(SignMode sign, DurationFormatPartDescription daysPart, DurationFormatPartDescription hoursPart, DurationFormatPartDescription minutesPart, DurationFormatPartDescription secondsPart, DurationFormatPartDescription millisecondsPart, BlankSpaceManagement spaceManagement, FormatExtenderCollection extenders = null) {
            if (daysPart == null) { throw new ArgumentNullException(nameof(daysPart)); }
            if (hoursPart == null) { throw new ArgumentNullException(nameof(hoursPart)); }
            if (minutesPart == null) { throw new ArgumentNullException(nameof(minutesPart)); }
            if (secondsPart == null) { throw new ArgumentNullException(nameof(secondsPart)); }
            if (millisecondsPart == null) { throw new ArgumentNullException(nameof(millisecondsPart)); }

            if (daysPart.Part != DurationPart.Day) { throw new ArgumentOutOfRangeException(nameof(daysPart)); }
            if (hoursPart.Part != DurationPart.Hour) { throw new ArgumentOutOfRangeException(nameof(hoursPart)); }
            if (minutesPart.Part != DurationPart.Minute) { throw new ArgumentOutOfRangeException(nameof(minutesPart)); }
            if (secondsPart.Part != DurationPart.Second) { throw new ArgumentOutOfRangeException(nameof(secondsPart)); }
            if (millisecondsPart.Part != DurationPart.Millisecond) { throw new ArgumentOutOfRangeException(nameof(millisecondsPart)); }

            // A pattern with no units at all (e.g. just "@") also fails here, which Parse reports
            // as a FormatException.
            if (!AreConsecutive(daysPart, hoursPart, minutesPart, secondsPart, millisecondsPart)) { throw new ArgumentOutOfRangeException(nameof(daysPart)); }

            this.DaysPart = daysPart;
            this.HoursPart = hoursPart;
            this.MinutesPart = minutesPart;
            this.SecondsPart = secondsPart;
            this.MillisecondsPart = millisecondsPart;

            this._Sign = sign;
            this._SpaceManagement = spaceManagement;
            this._ExtendersCollection = new FormatExtenderCollection();
            if (extenders != null && extenders.Count > 0) {
                this._ExtendersCollection.AddRange(extenders);
            }
        }

        /// <summary>
        /// Builds from a pattern string by parsing it and copying every field, including a copy of
        /// the extenders.
        /// </summary>
        protected DurationFormatDescription(String value) {
            if (value == null) { throw new ArgumentNullException(nameof(value)); }
            DurationFormatDescription df = Parse(value);

            this.DaysPart = df.DaysPart;
            this.HoursPart = df.HoursPart;
            this.MinutesPart = df.MinutesPart;
            this.SecondsPart = df.SecondsPart;
            this.MillisecondsPart = df.MillisecondsPart;

            this._Sign = df._Sign;
            this._SpaceManagement = df._SpaceManagement;
            _ExtendersCollection = new FormatExtenderCollection();
            _ExtendersCollection.AddRange(df._ExtendersCollection);
        }


        /// <summary>
        /// Null or empty input, a regex mismatch or an unknown Spaces value all reach the
        /// FormatException at the end of the method.
        /// </summary>
        public static DurationFormatDescription Parse(string value) {

            if (!String.IsNullOrEmpty(value)) {
                try {
                    Match match = _FormatRegex.Match(value);
                    if (match != null && match.Success) {

                        SignMode sign = SignMode.Never;
                        Group group = match.Groups["sign"];
                        if (group != null && group.Success) {
                            // "" maps to Never, "@" to AbsoluteValue, "+" to Always, and the only
                            // remaining option, "-", to IfNegative.
                            sign = (string.IsNullOrEmpty(group.Value) ? SignMode.Never :
                                group.Value == "@" ? SignMode.AbsoluteValue :
                                group.Value == "+" ? SignMode.Always :
                                SignMode.IfNegative
                                );
                        }

                        FormatExtenderCollection extenders = new FormatExtenderCollection();
                        group = match.Groups["extensions"];
                        if (group != null && group.Success) {
                            extenders = FormatExtenderCollection.Parse(group.Value);
                        }

                        // Stays null only when a Spaces extender has an unrecognised value; no
                        // Spaces extender at all defaults to BestFit.
                        BlankSpaceManagement? spaceManagement = null;  
                        FormatExtender spaceExted = extenders.Get(SPACES_MANAGEMENT);
                        if(spaceExted != null) {
                            // Removed because ToString always writes the Spaces setting itself;
                            // keeping it would print it twice.
                            extenders.Remove(spaceExted);
                            if (spaceExted.IsValueEqualTo(REMOVE_SPACES)) {
                                spaceManagement = BlankSpaceManagement.RemoveSpaces;
                            } else if (spaceExted.IsValueEqualTo(INSERT_SPACES)) {
                                spaceManagement = BlankSpaceManagement.InsertSpaces;
                            } else if (spaceExted.IsValueEqualTo(SMART_SPACES)) {
                                spaceManagement = BlankSpaceManagement.BestFit;
                            }
                        } else {
                            spaceManagement = BlankSpaceManagement.BestFit;
                        }


                        if (spaceManagement.HasValue) {
                            // Absent units still get a non-present description, so the constructor
                            // always receives five non-null parts.
                            DurationFormatPartDescription millisecondsPart = GetPartDescription(match, "millisecond", DurationPart.Millisecond);
                            DurationFormatPartDescription secondsPart = GetPartDescription(match, "second", DurationPart.Second);
                            DurationFormatPartDescription minutesPart = GetPartDescription(match, "minute", DurationPart.Minute);
                            DurationFormatPartDescription hourPart = GetPartDescription(match, "hour", DurationPart.Hour);
                            DurationFormatPartDescription daysPart = GetPartDescription(match, "day", DurationPart.Day);
                            return new DurationFormatDescription(sign, daysPart, hourPart, minutesPart, secondsPart, millisecondsPart, spaceManagement.Value, extenders);
                        }
                    }
                } catch (FormatException) {
                    throw;
                } catch (Exception e) {
                    throw new FormatException(Internal.ExceptionStrings.InvalidFormat, e);
                }
            }

            throw new FormatException(Internal.ExceptionStrings.InvalidFormat);
        }


        /// <summary>
        /// Concatenates the captured digits and separator, e.g. "00" + "hh" gives "00hh", for
        /// DurationFormatPartDescription.Parse. Both groups sit in the same optional unit, so they
        /// succeed together or not at all.
        /// </summary>
        private static DurationFormatPartDescription GetPartDescription(Match match, string groupName, DurationPart part) {

            Group digits = match.Groups[groupName + "Digits"];
            Group separator = match.Groups[groupName + "Separator"];
            if (digits != null && digits.Success && separator != null && separator.Success) {
                return DurationFormatPartDescription.Parse(digits.Value + separator.Value);
            } else {
                return DurationFormatPartDescription.GetNonPresentPartDescription(part);
            }
        }


        /// <summary>
        /// Writes the Spaces setting explicitly even when it was defaulted, so a description parsed
        /// from "00h00m" prints with ";Spaces=Smart" after its parts. The other extenders follow,
        /// each prefixed by ';'.
        /// </summary>
        public override string ToString() {

            //  [-] 00 d 00 hh 00 mm 00 ss 000 f ; Smart ...
            string sign = string.Empty;
            switch (_Sign) {
                case SignMode.Never:
                    sign = string.Empty;
                    break;
                case SignMode.Always:
                    sign = "+";
                    break;
                case SignMode.IfNegative:
                    sign = "-";
                    break;
                case SignMode.AbsoluteValue:
                    sign = "@";
                    break;
                default:
                    break;
            }

            string daysPart = DaysPart.ToString();
            string hourPart = HoursPart.ToString();
            string minutePart = MinutesPart.ToString();
            string secondPart = SecondsPart.ToString();
            string millisecondPart = MillisecondsPart.ToString();
            string spaceManagement = (_SpaceManagement == BlankSpaceManagement.InsertSpaces ? INSERT_SPACES :
                _SpaceManagement == BlankSpaceManagement.RemoveSpaces ? REMOVE_SPACES : SMART_SPACES);
            StringBuilder extendersAsArgs = new StringBuilder();
            foreach (FormatExtender extender in this.Extenders) {
                extendersAsArgs.Append(";");
                extendersAsArgs.Append(extender.ToString());
            }
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}{3}{4}{5};{6}={7}{8}", sign, daysPart, hourPart, minutePart, secondPart, millisecondPart, SPACES_MANAGEMENT, spaceManagement, extendersAsArgs.ToString());
        }


        /// <summary>
        /// Maps a unit to its part description; any value outside the five units throws.
        /// </summary>
        protected internal DurationFormatPartDescription this[DurationPart part] {
            get {
                switch (part) {
                    case DurationPart.Day:
                        return this.DaysPart;
                    case DurationPart.Hour:
                        return this.HoursPart;
                    case DurationPart.Minute:
                        return this.MinutesPart;
                    case DurationPart.Second:
                        return this.SecondsPart;
                    case DurationPart.Millisecond:
                        return this.MillisecondsPart;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(part));
                }
            }
        }

        /// <summary>
        /// Any failure other than a FormatException is wrapped as one.
        /// </summary>
        internal string FormatValue(TimeSpan value, CultureInfo culture) {
            if (culture == null) {
                throw new ArgumentNullException(nameof(culture));
            }

            try {
                // With AbsoluteValue the span is made non-negative up front, so no negative sign
                // or mask can follow.
                if (_Sign == SignMode.AbsoluteValue) {
                    value = value.Duration(); // Turn timespan to its absolute equivalent
                }

                // Keeps a sign off a value that displays as zero. E.g. with minutes as the least
                // shown unit, -20 seconds is -0.33 minutes, which rounds to 0, so the span becomes
                // zero.
                if (IsNegativeValueThatWillBeRoundToZero(value)) {
                    value = TimeSpan.Zero;
                }

                // Signs come from the culture's number format. Non-negative values show the
                // positive sign only in Always mode; negative values show the negative sign in
                // every mode except Never.
                string sign = (value.TotalMilliseconds < 0 ? culture.NumberFormat.NegativeSign : culture.NumberFormat.PositiveSign);
                if (value.TotalMilliseconds >= 0 && _Sign != SignMode.Always) {
                    sign = string.Empty;
                }
                // A negative value with no room for a sign is passed to the masker instead of
                // being printed unsigned.
                bool mask = value.TotalMilliseconds < 0 && this._Sign == SignMode.Never;

                // Part values are computed on the magnitude; the sign was already settled above.
                value = value.Duration(); // Turn timespan to its absolute equivalent for parts computation below
                // The whole span is rounded to the least shown part first, so a part that rounds
                // up carries into the larger parts.
                value = RoundToLeastPresentPart(value);
 
                // Order matters: each call subtracts its printed amount from value, so the smaller
                // units see only the remainder. E.g. with hours and minutes shown, 1:29:40 rounds
                // to 90 minutes; hours truncate 1.5 to 1, leaving 30 minutes.
                string days = FormatPart(DurationPart.Day, ref value, culture);
                string hours = FormatPart(DurationPart.Hour, ref value, culture);
                string minutes = this.FormatPart(DurationPart.Minute, ref value, culture);
                string seconds = this.FormatPart(DurationPart.Second, ref value, culture);
                string milliseconds = this.FormatPart(DurationPart.Millisecond, ref value, culture);

                // Trim drops the trailing space that a spaced separator leaves after the last
                // part.
                string result = string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}{3}{4}{5}", sign, days, hours, minutes, seconds, milliseconds).Trim();
                if (mask) {
                    result = Internal.Masker.MaskValue(result, culture);
                }
                return result;
            } catch (FormatException) {
                throw;
            } catch (Exception e) {
                throw new FormatException(Internal.ExceptionStrings.InvalidFormat, e);
            }
        }

        /// <summary>
        /// Returns an empty string for an absent part and leaves timeSpan untouched. A present part
        /// prints its value and then removes that amount from timeSpan.
        /// </summary>
        private string FormatPart(DurationPart part, ref TimeSpan timeSpan, CultureInfo culture) {
            try {
                DurationFormatPartDescription partDescription = this[part];
                if (partDescription.IsPresent) {
                    bool isTheLeastPresentPart = true;
                    // A part is least present when no unit to its right is present. Only that part
                    // rounds; larger parts truncate so their remainder carries down.
                    isTheLeastPresentPart =
                        _LeftToRightOrderedParts
                        .SkipWhile(p => p != part).Skip(1) // Parts on the right of the current part
                        .All(p => !this[p].IsPresent);

                    int value;
                    TimeSpan subtraction;
                    BradeZo.AtomicTypes.Unit.DurationUnit? unit;
                    switch (part) {
                        case DurationPart.Day:
                            // Math.Round with no mode uses banker's rounding, so an exact half
                            // goes to the even neighbour, e.g. 2.5 becomes 2.
                            value = (int)(isTheLeastPresentPart ? Math.Round(timeSpan.TotalDays, 0) : Math.Truncate(timeSpan.TotalDays));
                            subtraction = new TimeSpan(value, 0, 0, 0, 0);
                            unit = BradeZo.AtomicTypes.Unit.DurationUnit.Day;
                            break;
                        case DurationPart.Hour:
                            value = (int)(isTheLeastPresentPart ? Math.Round(timeSpan.TotalHours, 0) : Math.Truncate(timeSpan.TotalHours));
                            subtraction = new TimeSpan(0, value, 0, 0, 0);
                            unit = BradeZo.AtomicTypes.Unit.DurationUnit.Hour;
                            break;
                        case DurationPart.Minute:
                            value = (int)(isTheLeastPresentPart ? Math.Round(timeSpan.TotalMinutes, 0) : Math.Truncate(timeSpan.TotalMinutes));
                            subtraction = new TimeSpan(0, 0, value, 0, 0);
                            unit = BradeZo.AtomicTypes.Unit.DurationUnit.Minute;
                            break;
                        case DurationPart.Second:
                            value = (int)(isTheLeastPresentPart ? Math.Round(timeSpan.TotalSeconds, 0) : Math.Truncate(timeSpan.TotalSeconds));
                            subtraction = new TimeSpan(0, 0, 0, value, 0);
                            unit = BradeZo.AtomicTypes.Unit.DurationUnit.Second;
                            break;
                        case DurationPart.Millisecond:
                            value = (int)(isTheLeastPresentPart ? Math.Round(timeSpan.TotalMilliseconds, 0) : Math.Truncate(timeSpan.TotalMilliseconds));
                            subtraction = new TimeSpan(0, 0, 0, 0, value);
                            unit = BradeZo.AtomicTypes.Unit.DurationUnit.Millisecond;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(part));
                    }

                    // The digit pattern is '#' for automatic width, or as many zeros as Digits
                    // (e.g. "00" for two), with digit grouping requested off.
                    string digitsValue = FormatDescription.Parse((partDescription.IsAutomaticDigitsNumber ? "#" : new string('0', partDescription.Digits)) + ";DigitGrouping=No").FormatValue((decimal)value, culture);

                    string separatorValue;
                    bool useSpaceBetweenValueAndSeparator;
                    switch (partDescription.Separator) {
                        case DurationPartsSeparator.Standard:
                            // The "%:" custom format yields just the culture's time separator. The
                            // least present part gets no separator, so nothing trails the last
                            // number.
                            separatorValue = DateTime.Now.ToString("%:", culture.DateTimeFormat);
                            if (isTheLeastPresentPart) { separatorValue = string.Empty; }
                            useSpaceBetweenValueAndSeparator = (this._SpaceManagement == BlankSpaceManagement.InsertSpaces && !isTheLeastPresentPart);
                            break;
                        case DurationPartsSeparator.Initial:
                            // Initial ("I"), abbreviated ("A") and long ("L") unit names come from
                            // the unit string provider. Initials get spaces only in InsertSpaces
                            // mode; the two longer forms get them in every mode but RemoveSpaces.
                            separatorValue = Internal.UnitStringsProvider.GetString(unit.Value, @"I"); 
                            useSpaceBetweenValueAndSeparator = (this._SpaceManagement == BlankSpaceManagement.InsertSpaces);
                            break;
                        case DurationPartsSeparator.Abbreviation:
                            separatorValue = Internal.UnitStringsProvider.GetString(unit.Value, @"A");
                            useSpaceBetweenValueAndSeparator = (this._SpaceManagement != BlankSpaceManagement.RemoveSpaces);
                            break;
                        case DurationPartsSeparator.Detailed:
                            separatorValue = Internal.UnitStringsProvider.GetString(unit.Value, @"L");
                            useSpaceBetweenValueAndSeparator = (this._SpaceManagement != BlankSpaceManagement.RemoveSpaces);
                            break;
                        default:
                            throw new FormatException(Internal.ExceptionStrings.CannotFormat);
                    }
                    // Standard and Initial separators must be at most one character; a longer
                    // culture or provider string makes formatting fail.
                    if (partDescription.Separator == DurationPartsSeparator.Initial || partDescription.Separator == DurationPartsSeparator.Standard) {
                        if (separatorValue.Length > 1) {
                            throw new FormatException(Internal.ExceptionStrings.CannotFormat);
                        }
                    }


                    // Leaves only the remainder for the next, smaller part.
                    timeSpan = timeSpan - subtraction;

                    // The optional space is written on both sides of the separator, giving digits,
                    // space, separator, space.
                    return string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}{1}", digitsValue, (useSpaceBetweenValueAndSeparator ? " " : string.Empty), separatorValue);
                }
            } catch (FormatException) {
                throw;
            } catch (Exception e) {
                throw new FormatException(e.Message, e);
            }

            return string.Empty;
        }


        /// <summary>
        /// Rounds the negative value to the least shown unit, as FormatPart will, and reports
        /// whether that gives zero; non-negative values always return false.
        /// </summary>
        private bool IsNegativeValueThatWillBeRoundToZero(TimeSpan value) {
            if (value.TotalMilliseconds < 0) {
                DurationPart leastSignificantPart = _LeftToRightOrderedParts.Last(p => this[p].IsPresent);
                int value2 = -666;
                switch (leastSignificantPart) {
                    case DurationPart.Day:
                        value2 = (int)Math.Round(value.TotalDays, 0);
                        break;
                    case DurationPart.Hour:
                        value2 = (int)Math.Round(value.TotalHours, 0);
                        break;
                    case DurationPart.Minute:
                        value2 = (int)Math.Round(value.TotalMinutes, 0);
                        break;
                    case DurationPart.Second:
                        value2 = (int)Math.Round(value.TotalSeconds, 0);
                        break;
                    case DurationPart.Millisecond:
                        value2 = (int)Math.Round(value.TotalMilliseconds, 0);
                        break;
                }
                return value2 == 0;
            }
            return false;
        }

        /// <summary>
        /// Rounding the whole span once to the least shown unit makes a rounded-up value carry into
        /// larger units. E.g. 59.6 seconds shown as minutes and seconds becomes 60 seconds, printed
        /// as one minute and zero seconds.
        /// </summary>
        private TimeSpan RoundToLeastPresentPart(TimeSpan value) {
            switch (_LeftToRightOrderedParts.Last(p => this[p].IsPresent)) {
                case DurationPart.Day:
                    return TimeSpan.FromDays(Math.Round(value.TotalDays, 0));
                case DurationPart.Hour:
                    return TimeSpan.FromHours(Math.Round(value.TotalHours, 0));
                case DurationPart.Minute:
                    return TimeSpan.FromMinutes(Math.Round(value.TotalMinutes, 0));
                case DurationPart.Second:
                    return TimeSpan.FromSeconds(Math.Round(value.TotalSeconds, 0));
                case DurationPart.Millisecond:
                    return TimeSpan.FromMilliseconds(Math.Round(value.TotalMilliseconds, 0));
                default:
                    return value;
            }
        }

        /// <summary>
        /// True exactly when the present parts form one non-empty unbroken run from larger to
        /// smaller units. E.g. days with minutes but no hours fails, seconds with milliseconds
        /// passes, and a layout with all five parts absent fails.
        /// </summary>
        private static bool AreConsecutive(DurationFormatPartDescription daysPart, DurationFormatPartDescription hoursPart, DurationFormatPartDescription minutesPart, DurationFormatPartDescription secondsPart, DurationFormatPartDescription millisecondsPart) {
            if (daysPart.IsPresent) {

                if (millisecondsPart.IsPresent) {
                    return (hoursPart.IsPresent && minutesPart.IsPresent && secondsPart.IsPresent);
                } else {
                    if (secondsPart.IsPresent) {
                        return (hoursPart.IsPresent && minutesPart.IsPresent);
                    } else {
                        return (!minutesPart.IsPresent || hoursPart.IsPresent);
                    }
                }

            } else {

                if (hoursPart.IsPresent) {

                    if (millisecondsPart.IsPresent) {
                        return (minutesPart.IsPresent && secondsPart.IsPresent);
                    } else {
                        return (!secondsPart.IsPresent || minutesPart.IsPresent);
                    }
                } else {

                    if (minutesPart.IsPresent) {

                        if (millisecondsPart.IsPresent) {
                            return !millisecondsPart.IsPresent || secondsPart.IsPresent;
                        } else {
                            return true;
                        }
                    } else { 

                        return (secondsPart.IsPresent || millisecondsPart.IsPresent); // ex: 0:0:0.250 ok          
                    }
                }
            }
        }


        /// <summary>
        /// Lists the units strictly after the given one in day-to-millisecond order, e.g. Hour
        /// gives Minute, Second, Millisecond; a value matching no unit gives an empty list.
        /// </summary>
        private static IList<DurationPart> GetPartsAfter(DurationPart part) {
            List<DurationPart> resultingParts = new List<DurationPart>(5);

            bool markStarted = false;
            foreach (BradeZo.Globalization.DurationPart p in new DurationPart[] { DurationPart.Day, DurationPart.Hour, DurationPart.Minute, DurationPart.Second, DurationPart.Millisecond }) {
                if (markStarted) {
                    resultingParts.Add(p);
                } else if (p == part) {
                    markStarted = true;
                }
            }
            return resultingParts;
        }
    }
}
