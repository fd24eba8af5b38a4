/*
 * Turns configuration objects into .NET regular expression text for several kinds of input: spaced
 * words in HTML-encoded text, signed numbers with units, IPv4 addresses, and navigation readings
 * labelled by station, pair, rate or zone. Each public factory validates its input, then a private
 * PrivateBuildPattern overload builds its parts from small string combinators (Or, NegatedOr, And,
 * Repeat, Optional, Capture). MakeEnglobingGroup turns any fragment into a single regex unit, so
 * alternations and quantifiers keep their scope when fragments are joined. For sign, value and
 * unit, the nested Representation struct lists every allowed order of the three parts, filters and
 * merges those orders, and the builder joins the survivors with '|'. Most builders finish by
 * anchoring the result according to the configured MatchMode.
 */
using BradeZo.Globalization.Internal;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using static System.Diagnostics.DebuggerBrowsableState;
using static System.Diagnostics.DebuggerDisplayAttribute;
using static System.Globalization.NumberStyles;
using static System.StringSplitOptions;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Immutable wrapper around finished pattern text; instances come only from the factories,
	/// Concatenate and WholeString, and each of these returns a new object.
	/// </summary>
	public sealed class RegexPattern
	{
		/// <summary>
		/// Never null or empty, because the constructor rejects both; ToString returns it
		/// unchanged.
		/// </summary>
		private readonly string _Pattern;
		/// <summary>
		/// Passed as a capture name to Capture, this yields "(?:...)", so MakeEnglobingGroup reuses
		/// Capture to build non-capturing groups.
		/// </summary>
		private const string _NonCapturingGroup = "?:";

		/// <summary>
		/// Rejects null with ArgumentNullException and "" with ArgumentOutOfRangeException, so
		/// later string work can assume at least one character.
		/// </summary>
		private RegexPattern(string pattern)
		{
			if (pattern == null) {
				throw new ArgumentNullException(nameof(pattern));
			}
			if (pattern.Length == 0) {
				throw new ArgumentOutOfRangeException(nameof(pattern));
			}

			_Pattern = pattern;
		}

		public override string ToString()
		{
			return _Pattern;
		}

		/// <summary>
		/// Builds "previous, optional spacing, next" as one group. With previous "ab", next "cd",
		/// SpacingMode.Zero: "(?:ab)" and "(?:cd)" are joined and wrapped again, giving
		/// "(?:(?:ab)(?:cd))".
		/// </summary>
		public RegexPattern Concatenate(
			RegexPattern other,
			SpacingMode spacingMode,
			WhiteSpaces whiteSpaces)
		{
			if (other == null) {
				throw new ArgumentNullException(nameof(other));
			}

			var previous = _Pattern;
			var next = other._Pattern;
			var isPreviousCaseInsensitive = IsCaseInsensitive(previous);
			var isNextCaseInsensitive = IsCaseInsensitive(next);

			if (isPreviousCaseInsensitive && isNextCaseInsensitive) {
				// Remove the case insensitivity flag from the previous/next
				// pattern since we are building a case insensitive resulting
				// pattern:
				previous = CaseSensitive(previous);
				next = CaseSensitive(next);
			}

			// Previous is grouped before the spacing is appended, so a trailing alternation or
			// quantifier in it cannot absorb the spacing pattern.
			previous = OptionalSpace(MakeEnglobingGroup(previous), SpaceLocation.After, spacingMode, whiteSpaces);

			// Next is grouped separately, so an alternation inside it stays local and does not
			// split the whole concatenation.
			var pattern = MakeEnglobingGroup(Format("{0}{1}", previous, MakeEnglobingGroup(next)));

			if (isPreviousCaseInsensitive && isNextCaseInsensitive) {
				pattern = CaseInsensitive(pattern);
			}

			return new RegexPattern(pattern);
		}

		/// <summary>
		/// Convenience overload; the string goes through the private constructor, so null or empty
		/// text throws there before any concatenation happens.
		/// </summary>
		public RegexPattern Concatenate(
			string other,
			SpacingMode spacingMode,
			WhiteSpaces whiteSpaces)
		{
			return Concatenate(new RegexPattern(other), spacingMode, whiteSpaces);
		}

		/// <summary>
		/// Returns a new instance anchored with '^' and '$' around a grouped copy; the current
		/// instance is left as it is.
		/// </summary>
		public RegexPattern WholeString()
		{
			return new RegexPattern(WholeString(_Pattern));
		}

		/// <summary>
		/// Inline option "(?i)" turns on case-insensitive matching and "(?-i)" turns it off, so
		/// only the wrapped fragment ignores case and the text after it keeps the caller's options.
		/// </summary>
		public static string CaseInsensitive(string pattern)
		{
			return MakeEnglobingGroup(Format("(?i){0}(?-i)", pattern));
		}

		/// <summary>
		/// Performs no checks of its own; a null configuration fails inside the builder and comes
		/// back as InvalidOperationException, through the wrapping described there.
		/// </summary>
		public static RegexPattern CreateHtmlEncodedPattern(HtmlEncodedPatternParameters patternConfiguration)
		{
			return new RegexPattern(PrivateBuildPattern(patternConfiguration));
		}

		/// <summary>
		/// Turns a readable phrase into a pattern in which each literal space matches one or more
		/// spaces or "%20" sequences. No other character is escaped, so regex metacharacters in the
		/// phrase keep their regex meaning.
		/// </summary>
		private static string PrivateBuildPattern(HtmlEncodedPatternParameters patternConfiguration)
		{
			try {
				// Or(" ", "%20") is not a character set because "%20" has three characters, so
				// this gives the alternation "\ |(?:%20)". Repeat groups it before adding the
				// quantifier, so the quantifier covers both alternatives.
				var wordSeparator = Repeat(Or(" ", "%20"), Repetition.OneOrMore);
				// String.Replace scans only the original phrase, so the spaces inside the inserted
				// separator are not replaced again.
				var pattern = patternConfiguration
					.HumanReadableString
					.Replace(" ", wordSeparator);

				pattern = CaseInsensitive(pattern);

				// MatchMode values not tested here, such as PartOfInputString, leave the pattern
				// unanchored.
				if (patternConfiguration.MatchMode == MatchMode.WholeInputString) {
					pattern = WholeString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.StartOfInputString) {
					pattern = BeginingOfString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.EndOfInputString) {
					pattern = EndOfString(pattern);
				}

				return pattern;
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Checks the culture against the parts that will use it before building. A decimal value
		/// needs a one-character decimal separator, and any sign mode other than Forbidden needs
		/// one-character positive and negative signs.
		/// </summary>
		public static RegexPattern CreateSignValueUnitPattern(
			CultureInfo culture,
			SignValueUnitPatternParameters patternConfiguration)
		{
			if (culture == null) {
				throw new ArgumentNullException(nameof(culture));
			}
			if (patternConfiguration == null) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}
			// An invalid configuration is reported with ArgumentNullException naming the
			// configuration, the same type used for a missing one.
			if (!patternConfiguration.HasValidState) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}
			// Checked for emptiness first so the later Length test cannot fail on a null
			// separator.
			if (patternConfiguration.ValueKind == NumericValueKind.Decimal && string.IsNullOrEmpty(culture.NumberFormat.NumberDecimalSeparator)) {
				throw new ArgumentNullException(nameof(culture));
			}
			if (patternConfiguration.SignMode != PresenceConstraint.Forbidden) {
				if (string.IsNullOrEmpty(culture.NumberFormat.PositiveSign) ||
					string.IsNullOrEmpty(culture.NumberFormat.NegativeSign))
				{
					throw new ArgumentNullException(nameof(culture));
				}
			}
			// One-character signs let BuildSignPattern and BuildUnitPattern treat them as members
			// of a character class. With longer signs, Or would take the alternation branch
			// instead.
			if (patternConfiguration.SignMode != PresenceConstraint.Forbidden) {
				if (culture.NumberFormat.PositiveSign.Length != 1 ||
					culture.NumberFormat.NegativeSign.Length != 1)
				{
					throw new ArgumentOutOfRangeException(nameof(culture));
				}
			}
			// The separator must be exactly one character, for the same character-class reason as
			// the signs.
			if (patternConfiguration.ValueKind == NumericValueKind.Decimal && culture.NumberFormat.NumberDecimalSeparator.Length != 1) {
				throw new ArgumentOutOfRangeException(nameof(culture));
			}

			return new RegexPattern(PrivateBuildPattern(culture, patternConfiguration));
		}

		/// <summary>
		/// Rejects a null or invalid configuration; the capture names and match mode are then read
		/// by the builder.
		/// </summary>
		public static RegexPattern CreateIPAddressV4Pattern(IPAddressV4PatternParameters patternConfiguration)
		{
			if (patternConfiguration == null) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}
			if (!patternConfiguration.HasValidState) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}

			return new RegexPattern(PrivateBuildPattern(patternConfiguration));
		}

		/// <summary>
		/// Same precondition pattern as the other navigation factories: culture and configuration
		/// must be present and the configuration must report a valid state.
		/// </summary>
		public static RegexPattern CreateLoranCPattern(
			CultureInfo culture,
			LoranCPatternParameters patternConfiguration)
		{
			if (culture == null) {
				throw new ArgumentNullException(nameof(culture));
			}
			if (patternConfiguration == null) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}
			if (!patternConfiguration.HasValidState) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}

			return new RegexPattern(PrivateBuildPattern(culture, patternConfiguration));
		}

		/// <summary>
		/// Validates like CreateLoranCPattern; the builder then reads the rate capture name, the
		/// value capture name and the rate location.
		/// </summary>
		public static RegexPattern CreateLoranAPattern(
			CultureInfo culture,
			LoranAPatternParameters patternConfiguration)
		{
			if (culture == null) {
				throw new ArgumentNullException(nameof(culture));
			}
			if (patternConfiguration == null) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}
			if (!patternConfiguration.HasValidState) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}

			return new RegexPattern(PrivateBuildPattern(culture, patternConfiguration));
		}

		/// <summary>
		/// Validates like the other navigation factories; the builder reads zone, lane and station
		/// capture names and the station location.
		/// </summary>
		public static RegexPattern CreateDeccaPattern(
			CultureInfo culture,
			DeccaPatternParameters patternConfiguration)
		{
			if (culture == null) {
				throw new ArgumentNullException(nameof(culture));
			}
			if (patternConfiguration == null) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}
			if (!patternConfiguration.HasValidState) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}

			return new RegexPattern(PrivateBuildPattern(culture, patternConfiguration));
		}

		/// <summary>
		/// Validates like the other navigation factories; the builder reads the pair and value
		/// capture names and the pair location.
		/// </summary>
		public static RegexPattern CreateToranPattern(
			CultureInfo culture,
			ToranPatternParameters patternConfiguration)
		{
			if (culture == null) {
				throw new ArgumentNullException(nameof(culture));
			}
			if (patternConfiguration == null) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}
			if (!patternConfiguration.HasValidState) {
				throw new ArgumentNullException(nameof(patternConfiguration));
			}

			return new RegexPattern(PrivateBuildPattern(culture, patternConfiguration));
		}

		/// <summary>
		/// Converts the configuration into up to three PartDescription objects and passes them to
		/// the generic builder. A Forbidden sign or unit is left null, which later removes every
		/// representation containing it.
		/// </summary>
		private static string PrivateBuildPattern(
			CultureInfo culture,
			SignValueUnitPatternParameters patternConfiguration)
		{
			try {
				// The value is always mandatory; its Location stays at the enum default because
				// only sign and unit locations are used by the filters.
				var value = new PartDescription()
				{
					Value = patternConfiguration.ValueKind == NumericValueKind.Integer ?
						BuildIntegerPattern(culture, patternConfiguration.ValueCaptureName) :
						BuildDoublePattern(culture, patternConfiguration.ValueCaptureName),
					IsOptional = false,
				};
				PartDescription unit = null;
				PartDescription sign = null;

				if (patternConfiguration.UnitMode != PresenceConstraint.Forbidden) {
					unit = new PartDescription()
					{
						Value = BuildUnitPattern(culture, patternConfiguration.UnitCaptureName),
						IsOptional = patternConfiguration.UnitMode == PresenceConstraint.Optional,
						Location = patternConfiguration.UnitLocation,
					};
				}
				// Sign and unit modes are handled separately, so each can independently be
				// forbidden, optional or mandatory and have its own location.
				if (patternConfiguration.SignMode != PresenceConstraint.Forbidden) {
					sign = new PartDescription()
					{
						Value = BuildSignPattern(culture, patternConfiguration.SignCaptureName),
						IsOptional = patternConfiguration.SignMode == PresenceConstraint.Optional,
						Location = patternConfiguration.SignLocation,
					};
				}

				return PrivateBuildPattern(value, sign, unit, patternConfiguration.MatchMode);
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Combines value, sign and unit following every representation order that survives
		/// filtering, then makes the result case-insensitive and anchors it. Example with sign
		/// optional, unit forbidden, location Anywhere: the representations "v!s?" and "s?v!"
		/// remain, giving an alternation of "value then optional sign" and "optional sign then
		/// value".
		/// </summary>
		private static string PrivateBuildPattern(
			PartDescription value,
			PartDescription sign,
			PartDescription unit,
			MatchMode matchMode)
		{
			try {
				string pattern = null;

				#region We construct the alternations based upon the value and the sign and unit patterns:
				// Each representation is an ordered list of slots (value, sign or unit), each
				// marked mandatory or optional.
				var representations = Representation.GetRepresentations(sign, unit);
				var representationsPattern = new List<string>();

				foreach (var representation in representations) {
					var components = new List<string>();
					// A slot naming a part that was passed as null throws here. ApplyFilter
					// already drops representations containing a null part, so this only fires if
					// the two steps disagree.
					for (var index = 0; index < representation.Length; index++) {
						var component = representation.IsValue(index) ? value :
							representation.IsSign(index) ? sign :
							representation.IsUnit(index) ? unit :
							(PartDescription)null;
						pattern = component == null ? null :
							component.Value;

						if (pattern == null) {
							throw new InvalidOperationException();
						}

						// The optional flag comes from the representation, which ApplyFilter sets
						// from the part's IsOptional, not from the PartDescription itself.
						if (representation.IsOptional(index)) {
							pattern = Optional(pattern);
						}

						components.Add(pattern);
					}

					// And needs at least two items, so a representation with a single slot (the
					// bare value) is used directly. Between components, And allows any number of
					// spaces or tabs: Or(" ", "\t") becomes the class "[\ \t]", repeated with
					// Repetition.ZeroOrMore because SpacingMode.Any falls to that default.
					pattern = components.Count == 0 ? null :
						components.Count == 1 ? components[0] :
						And(SpacingMode.Any, WhiteSpaces.Space | WhiteSpaces.HorizontalTabulation, components.ToArray());

					if (pattern == null) {
						throw new InvalidOperationException();
					}

					representationsPattern.Add(pattern);
				}
				#endregion

				// Or also needs at least two items, so a single surviving representation is used
				// without an alternation.
				pattern = representationsPattern.Count == 0 ? null :
					representationsPattern.Count == 1 ? representationsPattern[0] :
					Or(representationsPattern.ToArray());

				if (pattern == null) {
					throw new InvalidOperationException();
				}

				// We now ensure that the overall pattern makes it valid for its case sensitivy: 
				pattern = CaseInsensitive(pattern);

				// We now ensure we match in function of the required match mode:
				if (matchMode == MatchMode.WholeInputString) {
					// Grouping inside WholeString makes both anchors apply to the whole
					// alternation; otherwise "^" would bind only to the first alternative and "$"
					// only to the last.
					pattern = WholeString(pattern);
				}
				else if (matchMode == MatchMode.StartOfInputString) {
					pattern = BeginingOfString(pattern);
				}
				else if (matchMode == MatchMode.EndOfInputString) {
					pattern = EndOfString(pattern);
				}

				return pattern;
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Builds four dotted octets, each captured under its configured name, between word
		/// boundaries.
		/// </summary>
		private static string PrivateBuildPattern(IPAddressV4PatternParameters patternConfiguration)
		{
			try {
				// The alternatives accept 250–255, 200–249, and 0–199 with optional leading zeros.
				// Example: "256" fails the first two and leaves "25" with a '6' where "\." is
				// required, so it is rejected. MakeEnglobingGroup wraps them so the '|' does not
				// spread into the surrounding dots.
				var anyDigitPattern = MakeEnglobingGroup("25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?");

				// With a null or empty capture name Capture returns the group unchanged, so the
				// octet is matched but not captured.
				var b1 = Capture(anyDigitPattern, patternConfiguration.FirstByteCaptureName);
				var b2 = Capture(anyDigitPattern, patternConfiguration.SecondByteCaptureName);
				var b3 = Capture(anyDigitPattern, patternConfiguration.ThirdByteCaptureName);
				var b4 = Capture(anyDigitPattern, patternConfiguration.FourthByteCaptureName);
				// "\." matches a literal dot, and "\b" stops the address from matching inside a
				// longer run of digits or letters.
				var IPAddressPattern = Format(@"\b{0}\.{1}\.{2}\.{3}\b", b1, b2, b3, b4);

				if (patternConfiguration.MatchMode == MatchMode.WholeInputString) {
					IPAddressPattern = WholeString(IPAddressPattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.StartOfInputString) {
					IPAddressPattern = BeginingOfString(IPAddressPattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.EndOfInputString) {
					IPAddressPattern = EndOfString(IPAddressPattern);
				}

				return IPAddressPattern;
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Matches a station letter from V to Z and an unsigned decimal value, for example "X
		/// 12345.6" or "12345.6:X" when '.' is the culture's separator.
		/// </summary>
		private static string PrivateBuildPattern(
			CultureInfo culture,
			LoranCPatternParameters patternConfiguration)
		{
			try {
				// A capture name already written as "?<name>" is used as given; see
				// BuildCaptureName.
				var stationPattern = Capture("[V-Z]", patternConfiguration.StationCaptureName);
				var gLinePattern = PrivateBuildUnsignedUnitlessDoublePattern(culture, patternConfiguration.ValueCaptureName);
				// An optional colon followed by an optional escaped space, so "X12345.6",
				// "X:12345.6", "X: 12345.6" and "X 12345.6" are all accepted.
				var separatorPattern = ":?\\ ?";

				// SpacingMode.Zero makes And add no whitespace between parts; only the separator
				// pattern sits between the letter and the value.
				var stationThanGLinePattern = And(SpacingMode.Zero, WhiteSpaces.None, stationPattern, separatorPattern, gLinePattern);
				var gLineThanStationPattern = And(SpacingMode.Zero, WhiteSpaces.None, gLinePattern, separatorPattern, stationPattern);

				string pattern = null;

				// First and BeforeValue mean the same here, as do Last and AfterValue, because
				// there are only two parts; any other location throws.
				switch (patternConfiguration.StationLocation) {
					case PartLocation.First:
					case PartLocation.BeforeValue:
						pattern = stationThanGLinePattern;
						break;
					case PartLocation.Last:
					case PartLocation.AfterValue:
						pattern = gLineThanStationPattern;
						break;
					// Anywhere accepts both orders through an alternation of the two sequences.
					case PartLocation.Anywhere:
						pattern = Or(stationThanGLinePattern, gLineThanStationPattern);
						break;
					default:
						throw new InvalidOperationException();
				}

				if (patternConfiguration.MatchMode == MatchMode.WholeInputString) {
					pattern = WholeString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.StartOfInputString) {
					pattern = BeginingOfString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.EndOfInputString) {
					pattern = EndOfString(pattern);
				}

				return pattern;
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Same layout as the Loran-C builder, but the letter before or after the value is A or B
		/// and is captured under the pair capture name.
		/// </summary>
		private static string PrivateBuildPattern(
			CultureInfo culture,
			ToranPatternParameters patternConfiguration)
		{
			try {
				// The class is written in upper case; the value part is made case-insensitive by
				// its own builder, but this letter is not.
				var blackOrRedPattern = Capture("[AB]", patternConfiguration.PairIdCaptureName);
				var gLinePattern = PrivateBuildUnsignedUnitlessDoublePattern(culture, patternConfiguration.ValueCaptureName);
				var separatorPattern = ":?\\ ?";

				var blackOrRedThanGLinePattern = And(SpacingMode.Zero, WhiteSpaces.None, blackOrRedPattern, separatorPattern, gLinePattern);
				var gLineThanBlackOrRedPattern = And(SpacingMode.Zero, WhiteSpaces.None, gLinePattern, separatorPattern, blackOrRedPattern);

				string pattern = null;

				switch (patternConfiguration.PairIdLocation) {
					case PartLocation.First:
					case PartLocation.BeforeValue:
						pattern = blackOrRedThanGLinePattern;
						break;
					case PartLocation.Last:
					case PartLocation.AfterValue:
						pattern = gLineThanBlackOrRedPattern;
						break;
					case PartLocation.Anywhere:
						pattern = Or(blackOrRedThanGLinePattern, gLineThanBlackOrRedPattern);
						break;
					default:
						throw new InvalidOperationException();
				}

				if (patternConfiguration.MatchMode == MatchMode.WholeInputString) {
					pattern = WholeString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.StartOfInputString) {
					pattern = BeginingOfString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.EndOfInputString) {
					pattern = EndOfString(pattern);
				}

				return pattern;
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Matches a rate code such as "1H4" (channel 1–4, one of H, L or S in either case, then
		/// 0–7) together with an unsigned decimal value.
		/// </summary>
		private static string PrivateBuildPattern(
			CultureInfo culture,
			LoranAPatternParameters patternConfiguration)
		{
			try {
				var repetitionRatePattern = Capture(
					"[1-4][HhLlSs][0-7]",
					patternConfiguration.ChannelAndPulseRepetitionRateCaptureName);
				var gLinePattern = PrivateBuildUnsignedUnitlessDoublePattern(culture, patternConfiguration.ValueCaptureName);
				var separatorPattern = ":?\\ ?";

				var repetitionRateThanGLinePattern = And(SpacingMode.Zero, WhiteSpaces.None, repetitionRatePattern, separatorPattern, gLinePattern);
				// When the code follows the value it is optional, so a bare value also matches;
				// when it comes first it is mandatory.
				var GLineThanRepetitionRatePattern = And(SpacingMode.Zero, WhiteSpaces.None, gLinePattern, separatorPattern, Optional(repetitionRatePattern));

				string pattern = null;

				switch (patternConfiguration.ChannelAndPulseRepetitionRateLocation) {
					case PartLocation.First:
					case PartLocation.BeforeValue:
						pattern = repetitionRateThanGLinePattern;
						break;
					case PartLocation.Last:
					case PartLocation.AfterValue:
						pattern = GLineThanRepetitionRatePattern;
						break;
					case PartLocation.Anywhere:
						pattern = Or(repetitionRateThanGLinePattern, GLineThanRepetitionRatePattern);
						break;
					default:
						throw new InvalidOperationException();
				}

				if (patternConfiguration.MatchMode == MatchMode.WholeInputString) {
					pattern = WholeString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.StartOfInputString) {
					pattern = BeginingOfString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.EndOfInputString) {
					pattern = EndOfString(pattern);
				}

				return pattern;
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Matches a zone (digit 1–3 plus letter A–J in either case), an optional colon, a decimal
		/// lane number, and an optional station letter R, G or P before or after. Examples:
		/// "2B12.5", "R=2B:12.5", "2b12.5g".
		/// </summary>
		private static string PrivateBuildPattern(
			CultureInfo culture,
			DeccaPatternParameters patternConfiguration)
		{
			try {
				// The single digit is repeated with (Repetition)1, so it is written as an exact
				// repetition count.
				var digitPattern = Repeat("[1-3]", (Repetition)1);
				var characterPattern = Repeat(Or("[A-J]", "[a-j]"), (Repetition)1);
				var zonePattern = Capture(And(SpacingMode.Zero, WhiteSpaces.None, digitPattern, characterPattern), patternConfiguration.ZoneCaptureName);
				var lanePattern = PrivateBuildUnsignedUnitlessDoublePattern(culture, patternConfiguration.LaneCaptureName);
				var stationPattern = Capture("[RrGgPp]", patternConfiguration.StationCaptureName);
				// The station may be tied to the zone by ':' or '=', or by nothing at all.
				var assignmentPattern = Optional("[:=]");

				// The whole station prefix or suffix is optional, so in both orders a zone and
				// lane without a station also match.
				var stationStartPattern = Optional(And(SpacingMode.Zero, WhiteSpaces.None, stationPattern, assignmentPattern));
				var stationEndPattern = Optional(And(SpacingMode.Zero, WhiteSpaces.None, assignmentPattern, stationPattern));

				// The zone and lane are captured separately, under ZoneCaptureName and
				// LaneCaptureName.
				var zoneAndLanePattern = And(SpacingMode.Zero, WhiteSpaces.None, zonePattern, ":?", lanePattern);
				var stationThanGLinePattern = And(SpacingMode.Zero, WhiteSpaces.None, stationStartPattern, zoneAndLanePattern);
				var gLineThanStationPattern = And(SpacingMode.Zero, WhiteSpaces.None, zoneAndLanePattern, stationEndPattern);

				string pattern = null;

				switch (patternConfiguration.StationLocation) {
					case PartLocation.First:
					case PartLocation.BeforeValue:
						pattern = stationThanGLinePattern;
						break;
					case PartLocation.Last:
					case PartLocation.AfterValue:
						pattern = gLineThanStationPattern;
						break;
					case PartLocation.Anywhere:
						pattern = Or(stationThanGLinePattern, gLineThanStationPattern);
						break;
					default:
						throw new InvalidOperationException();
				}

				if (patternConfiguration.MatchMode == MatchMode.WholeInputString) {
					pattern = WholeString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.StartOfInputString) {
					pattern = BeginingOfString(pattern);
				}
				else if (patternConfiguration.MatchMode == MatchMode.EndOfInputString) {
					pattern = EndOfString(pattern);
				}

				return pattern;
			}
			catch (InvalidOperationException) {
				throw;
			}
			catch (Exception exception) {
				throw new InvalidOperationException(exception.Message, exception);
			}
		}

		/// <summary>
		/// Reuses the sign-value-unit builder to get just the decimal value under a capture name.
		/// It calls the private builder directly, so the culture checks in
		/// CreateSignValueUnitPattern are not run.
		/// </summary>
		private static string PrivateBuildUnsignedUnitlessDoublePattern(
			CultureInfo culture,
			string captureName)
		{
			// With both sign and unit forbidden, only the bare value representation survives
			// filtering. The result is that value pattern made case-insensitive and left
			// unanchored by PartOfInputString.
			var parameters = new SignValueUnitPatternParameters()
			{
				MatchMode = MatchMode.PartOfInputString,
				SignMode = PresenceConstraint.Forbidden,
				UnitMode = PresenceConstraint.Forbidden,
				ValueKind = NumericValueKind.Decimal,
				ValueCaptureName = captureName,
			};

			return PrivateBuildPattern(culture, parameters);
		}

		/// <summary>
		/// Turns a name into the text that follows '(' in a group: "price" becomes
		/// "?&lt;price&gt;", which gives a named capture.
		/// </summary>
		private static string BuildCaptureName(string captureName)
		{
			// Null, empty and "?:" all produce a non-capturing group marker.
			if (string.IsNullOrEmpty(captureName) || captureName == _NonCapturingGroup) {
				return _NonCapturingGroup;
			}
			// At least four characters are needed for "?<x>", so shorter text starting with "?<"
			// is treated as a bare name and wrapped again.
			if (captureName.Length >= 4 && captureName[0] == '?' && captureName[1] == '<' && captureName[captureName.Length - 1] == '>') {
				// The user provided the expected format for the capture:
				return captureName;
			}

			// We add the capture part:
			return Format("?<{0}>", captureName);
		}

		/// <summary>
		/// Always formats with the invariant culture. On a bad format string or null arguments it
		/// returns "", and MakeEnglobingGroup or the constructor then reject that empty text.
		/// </summary>
		private static string Format(string format, params object[] args)
		{
			try {
				return string.Format(CultureInfo.InvariantCulture, format, args);
			}
			catch (FormatException) { }
			catch (ArgumentNullException) { }

			return string.Empty;
		}

		/// <summary>
		/// The culture is not used; digits are matched with "\d", which in .NET also matches
		/// non-ASCII decimal digits unless ECMAScript options are set.
		/// </summary>
		private static string BuildIntegerPattern(CultureInfo culture, string captureName)
		{
			return Capture("\\d+", captureName);
		}

		/// <summary>
		/// Accepts "12", "12.", "12.5" and ".5" but not a lone separator (with '.' as the
		/// separator). The first alternative needs leading digits and allows an optional fraction
		/// with zero or more digits; the second needs at least one digit after the separator.
		/// </summary>
		private static string BuildDoublePattern(CultureInfo culture, string captureName)
		{
			var re = "\\d";
			// Escaped because a separator such as '.' would otherwise match any character.
			var decimalSeparator = Regex.Escape(culture.NumberFormat.NumberDecimalSeparator);

			var r = Repeat(re, Repetition.OneOrMore);
			var d = Repeat(re, Repetition.ZeroOrMore);

			var dPart = Optional(Format("{0}{1}", decimalSeparator, d));
			var integerPart = Format("{0}{1}", r, dPart);
			var decimalPart = Format("{0}{1}", decimalSeparator, r);

			// Both alternatives are longer than one character, so Or groups each and joins them
			// with '|', and the capture surrounds the whole alternation.
			return Capture(Or(integerPart, decimalPart), captureName);
		}

		/// <summary>
		/// With signs '+' and '-' this gives "[-\+]": Regex.Escape escapes '+' but not '-', and the
		/// hyphen is moved first so it is not read as a range.
		/// </summary>
		private static string BuildSignPattern(CultureInfo culture, string captureName)
		{
			return Capture(Or(culture.NumberFormat.PositiveSign, culture.NumberFormat.NegativeSign), captureName);
		}

		/// <summary>
		/// The unit is any run of characters that are not digits, signs or the decimal separator.
		/// </summary>
		private static string BuildUnitPattern(CultureInfo culture, string captureName)
		{
			// With '+', '-' and '.' all one character long, NegatedOr gives "[^-\d\+\.]". With a
			// longer sign or separator it instead gives the lookahead form described in
			// PrivateNegatedOfPositiveOr.
			var pattern = NegatedOr(
				"\\d",
				culture.NumberFormat.PositiveSign,
				culture.NumberFormat.NegativeSign,
				culture.NumberFormat.NumberDecimalSeparator);

			// Only the character-class form is repeated here; the lookahead form already carries
			// its own zero-or-more repetition.
			if (IsCharacterSet(pattern)) {
				pattern = Repeat(pattern, Repetition.OneOrMore);
			}

			return Capture(pattern, captureName);
		}

		/// <summary>
		/// The ranges are the ASCII codes for '0'–'9', 'A'–'F' and 'a'–'f'.
		/// </summary>
		private static bool IsHexadecimalDigit(char c)
		{
			return c >= 48 && c <= 57 || c >= 65 && c <= 70 || c >= 97 && c <= 102;
		}

		/// <summary>
		/// Recognises a backslash escape from a fixed list: two characters using one of the listed
		/// letters or symbols, "\x" with two hex digits, or "\U" with four hex digits. Anything
		/// else, including a plain character, returns false.
		/// </summary>
		private static bool IsEscapedCharacter(string value)
		{
			if (value == null) {
				throw new ArgumentNullException(nameof(value));
			}
			if (value.Length == 0) {
				throw new ArgumentOutOfRangeException(nameof(value));
			}

			// Null or empty input throws before this point, so reading value[0] cannot fail.
			if (value[0] == '\\') {
				// value represents an escape sequence (supported by .NET RegEx):
				if (value.Length == 2) {
					return new char[] { ' ', '.', '+', 'a', '\\', 't', 'r', 'v', 'f', 'n', 'e', 'w', 'W', 's', 'S', 'd', 'D', 'A', 'Z', 'z', 'b', 'B' }.Contains(value[1]);
				}
				else if (value.Length == 4 && value[1] == 'x') {
					return IsHexadecimalDigit(value[2]) && IsHexadecimalDigit(value[3]);
				}
				else if (value.Length == 6 && value[1] == 'U') {
					return IsHexadecimalDigit(value[2]) &&
						IsHexadecimalDigit(value[3]) &&
						IsHexadecimalDigit(value[4]) &&
						IsHexadecimalDigit(value[5]);
				}
			}

			return false;
		}

		/// <summary>
		/// '.' is included with the quantifiers, so MakeEnglobingGroup also puts a lone dot in
		/// brackets and it matches only a literal dot.
		/// </summary>
		private static bool IsQuantifierCharacter(char value)
		{
			return value == '+' || value == '*' || value == '.' || value == '?';
		}

		/// <summary>
		/// Alternation of two or more non-empty fragments; see PrivateNegatedOfPositiveOr for when
		/// a character class is produced instead of '|'.
		/// </summary>
		private static string Or(params string[] values)
		{
			return PrivateNegatedOfPositiveOr(negated: false, values: values);
		}

		/// <summary>
		/// Matches text that avoids every listed fragment, either as a negated class or as a
		/// lookahead loop.
		/// </summary>
		private static string NegatedOr(params string[] values)
		{
			return PrivateNegatedOfPositiveOr(negated: true, values: values);
		}
		
		/// <summary>
		/// Builds either a character class or a '|' alternation, positive or negated. A class is
		/// used only when every value is one character or a recognised escape; otherwise each value
		/// is grouped and joined with '|'.
		/// </summary>
		private static string PrivateNegatedOfPositiveOr(bool negated, string[] values)
		{
			if (values == null) {
				throw new ArgumentNullException(nameof(values));
			}
			// At least two values are required; callers with a single item, such as OptionalSpace
			// and the builders, handle that case before calling.
			if (values.Length < 2) {
				throw new ArgumentOutOfRangeException(nameof(values));
			}
			if (values.Where(s => string.IsNullOrEmpty(s)).Count() > 0) {
				throw new ArgumentOutOfRangeException(nameof(values));
			}

			// Example: ("\d", "+") gives a class, because "\d" passes IsEscapedCharacter; (" ",
			// "%20") does not, because "%20" is neither.
			var isCharacterSet = values.Where(s => s.Length == 1 || IsEscapedCharacter(s)).Count() == values.Length;
			// Only a negated alternation needs the lookahead form; a negated class is expressed
			// with "[^".
			var isNegatedEnglobingGroup = isCharacterSet ? false : negated;

			var valueItemPatterns = new List<string>();

			#region We build the value items list to correctly represent each value if it is untainted:
			for (var index = 0; index < values.Length; index++) {
				var value = values[index];

				// Only one-character values are escaped; multi-character values are treated as
				// regex text that is already written.
				if (value.Length == 1) {
					// A single character: escape it if it happens to be a RegEx character:
					value = Regex.Escape(value);
				}

				// Class members stay ungrouped, because "(?:" inside brackets would be read as
				// literal characters.
				if (!isCharacterSet) {
					// Enclose it if untainted:
					value = MakeEnglobingGroup(value);
				}

				valueItemPatterns.Add(value);
			}
			#endregion

			// When we are dealing with a character set, if we have a hyphen that will not be interpreted as characters range...
			if (isCharacterSet) {
				// We sort the list of items to have the range one first:
				valueItemPatterns = valueItemPatterns
					.OrderByDescending(item => item.Equals("-"))
					.ToList();
			}

			// For a class the members are written between the brackets with no separator; for an
			// alternation '|' goes between consecutive items.
			var patternBuilder = new StringBuilder();

			// And we build a synthetic regex pattern for our alternation:
			var lastIndex = valueItemPatterns.Count - 1;
			for (var index = 0; index <= lastIndex; index++) {
				if (index == 0) {
					if (isCharacterSet) {
						patternBuilder.Append(negated ? "[^" : "[");
					}
				}

				patternBuilder.Append(valueItemPatterns[index]);

				if (!isCharacterSet && index != lastIndex) {
					patternBuilder.Append("|");
				}
				else if (isCharacterSet && index == lastIndex) {
					patternBuilder.Append("]");
				}
			}

			// Example for the positive alternation branch: ("ab", "cd") gives "(?:ab)|(?:cd)";
			// callers group this further if they combine it with other text.
			var pattern = patternBuilder.ToString();

			if (isNegatedEnglobingGroup) {
				// "(?!alt)." consumes one character only if no alternative starts there. It is
				// repeated zero or more times and started at a word boundary, so it matches a run
				// that contains none of the values.
				pattern = Format(@"(?!{0}).", pattern);
				pattern = Repeat(pattern, Repetition.ZeroOrMore);
				pattern = Format(@"\b{0}", pattern);
			}

			return pattern;
		}

		/// <summary>
		/// Concatenates two or more non-empty fragments in order, grouping each so that
		/// alternations and quantifiers stay inside their own fragment.
		/// </summary>
		private static string And(
			SpacingMode spacingMode,
			WhiteSpaces whiteSpaces,
			params string[] values)
		{
			if (values == null) {
				throw new ArgumentNullException(nameof(values));
			}
			if (values.Length < 2) {
				throw new ArgumentOutOfRangeException(nameof(values));
			}
			if (values.Where(s => string.IsNullOrEmpty(s)).Count() > 0) {
				throw new ArgumentOutOfRangeException(nameof(values));
			}

			var patternBuilder = new StringBuilder();

			// We build a synthetic regex pattern for our concatenation:
			for (var index = 0; index < values.Length; index++) {
				// A one-character value is escaped like in Or, so "." and "?" passed as values
				// match literally.
				var value = values[index];

				if (value.Length == 1) {
					// A single character: escape it if it happens to be a RegEx character:
					value = Regex.Escape(value);
				}

				// We enclose it if untainted:
				value = MakeEnglobingGroup(value);

				// Spacing is appended after every value except the last, so nothing hangs off the
				// end. With SpacingMode.Zero or WhiteSpaces.None, OptionalSpace adds nothing.
				if (index != values.Length - 1) {
					// And we auto space if asked to:
					value = OptionalSpace(value, SpaceLocation.After, spacingMode, whiteSpaces);
				}

				patternBuilder.Append(value);
			}

			// The outer group lets the result be quantified or made optional as one unit.
			return MakeEnglobingGroup(patternBuilder.ToString());
		}

		/// <summary>
		/// Example: "a|b" becomes "^(?:a|b)$", not "^a|b$", so both alternatives must span the
		/// whole input.
		/// </summary>
		private static string WholeString(string pattern)
		{
			// Existing, we are interested in the whole untainted pattern with ^ as first, and $ as last assertions:
			pattern = MakeEnglobingGroup(pattern);
			return Format("^{0}$", pattern);
		}

		/// <summary>
		/// The group keeps the '^' in force for every alternative in the pattern.
		/// </summary>
		private static string BeginingOfString(string pattern)
		{
			// Existing, we are interested in the whole untainted pattern with ^ as first assertion:
			pattern = MakeEnglobingGroup(pattern);
			return Format("^{0}", pattern);
		}

		/// <summary>
		/// The group keeps the '$' in force for every alternative in the pattern.
		/// </summary>
		private static string EndOfString(string pattern)
		{
			// Existing, we are interested in the whole untainted pattern with $ as last assertion:
			pattern = MakeEnglobingGroup(pattern);
			return Format("{0}$", pattern);
		}

		/// <summary>
		/// Wraps the pattern in "(" + marker + pattern + ")" when a name is given; with a null or
		/// empty name the pattern is returned unchanged and is not grouped.
		/// </summary>
		private static string Capture(string pattern, string captureName)
		{
			// Existing, we are interested in the captured sub pattern when we have valid capture name:
			if (!string.IsNullOrEmpty(captureName)) {
				// The "?:" marker from MakeEnglobingGroup also arrives here and produces a
				// non-capturing group.
				captureName = BuildCaptureName(captureName);
				pattern = Format("({0}{1})", captureName, pattern);
			}

			return pattern;
		}

		/// <summary>
		/// Grouping inside Repeat makes the '?' apply to the whole fragment rather than only to its
		/// last character.
		/// </summary>
		private static string Optional(string pattern)
		{
			// Existing, we are interested in the optional sub pattern.
			return Repeat(pattern, Repetition.ZeroOrOne);
		}
		
		/// <summary>
		/// Used as single values by OptionalSpace: only Before, After and Both are handled there,
		/// and a combination such as Before|After returns the pattern unchanged.
		/// </summary>
		[Flags]
		private enum SpaceLocation
		{
			None = 0,
			Before = 1 << 0,
			After = 1 << 1,
			Both = 1 << 2,
		}

		/// <summary>
		/// Adds repeated whitespace on the chosen side of a pattern. The SpacingMode sets the
		/// repetition and the WhiteSpaces flags choose which characters count.
		/// </summary>
		private static string OptionalSpace(
			string pattern,
			SpaceLocation mode,
			SpacingMode spacingMode,
			WhiteSpaces whiteSpaces)
		{
			// Existing, we are interested in tunable optional spacing:
			if (whiteSpaces == WhiteSpaces.None || mode == SpaceLocation.None || spacingMode == SpacingMode.Zero) {
				// No spacing at all or zero spacing mode, we simply return the original input pattern:
				return pattern;
			}

			// WhiteSpaces.All is compared for equality, so only that exact value uses "\s"; any
			// other mix is listed character by character.
			string spacingPattern = null;

			if (whiteSpaces == WhiteSpaces.All) {
				spacingPattern = "\\s";
			}
			else {
				// We must have a pattern for each selected white space/tabulation:
				var spacingPatterns = new List<string>();

				if ((whiteSpaces & WhiteSpaces.Space) != 0) {
					spacingPatterns.Add(" ");
				}
				if ((whiteSpaces & WhiteSpaces.FormFeed) != 0) {
					spacingPatterns.Add(@"\f");
				}
				if ((whiteSpaces & WhiteSpaces.HorizontalTabulation) != 0) {
					spacingPatterns.Add(@"\t");
				}
				if ((whiteSpaces & WhiteSpaces.VerticalTabulation) != 0) {
					spacingPatterns.Add(@"\v");
				}
				if ((whiteSpaces & WhiteSpaces.CarriageReturn) != 0) {
					spacingPatterns.Add(@"\r");
				}
				if ((whiteSpaces & WhiteSpaces.Linefeed) != 0) {
					spacingPatterns.Add(@"\n");
				}

				// Or needs two values, so a single selected character is used directly. Several
				// become a class, because each entry is one character or a recognised escape, for
				// example "[\ \t]".
				if (spacingPatterns.Count == 1) {
					spacingPattern = spacingPatterns[0];
				}
				else {
					spacingPattern = Or(spacingPatterns.ToArray());
				}
			}

			Repetition repetition;
			// SpacingMode.Zero has already returned above, so Any and any other unlisted mode fall
			// to zero-or-more.
			switch (spacingMode) {
				case SpacingMode.ZeroOrOne:
					repetition = Repetition.ZeroOrOne;
					break;
				case SpacingMode.One:
					repetition = Repetition.One;
					break;
				case SpacingMode.OneOrMore:
					repetition = Repetition.OneOrMore;
					break;
				default:
					repetition = Repetition.ZeroOrMore;
					break;
			}
			spacingPattern = Repeat(spacingPattern, repetition);

			// Format's argument order puts the spacing after the pattern for After and on both
			// sides for Both.
			switch (mode) {
				case SpaceLocation.Before:
					return Format("{0}{1}", spacingPattern, pattern);
				case SpaceLocation.After:
					return Format("{1}{0}", spacingPattern, pattern);
				case SpaceLocation.Both:
					return Format("{0}{1}{0}", spacingPattern, pattern);
				default:
					return pattern;
			}
		}
		
		/// <summary>
		/// Writes the quantifier from the Repetition's minimum and maximum. Example: "ab" with
		/// minimum 2 and maximum 5 gives "(?:ab){2,5}".
		/// </summary>
		private static string Repeat(string pattern, Repetition repetition)
		{
			// Existing, we are interested in repeated patterns, maybe optional ones:
			if (repetition == Repetition.Zero) {
				throw new ArgumentOutOfRangeException(nameof(repetition));
			}

			// Grouping first means "ab" repeated gives "(?:ab)+", not "ab+", which would repeat
			// only the 'b'.
			pattern = MakeEnglobingGroup(pattern);

			// Equal bounds are tested before the special cases, so a minimum and maximum of 1
			// gives "{1}", not a bare pattern.
			if (repetition.MinimalQuantity == repetition.MaximalQuantity) {
				// The repetition count is specified and must match the defined count:
				return Format("{0}{{{1}}}", pattern, repetition.MinimalQuantity);
			}

			if (repetition.MinimalQuantity == 0) {
				// Optional minimum.
				if (repetition.MaximalQuantity == 1) {
					// ? = possible = 0 or 1:
					return Format("{0}?", pattern);
				}
				else if (!repetition.HasMaximalQuantity) {
					// * = any quantity:
					return Format("{0}*", pattern);
				}
				// {,quantity} = from 0 to quantity
				return Format("{0}{{,{1}}}", pattern, repetition.MaximalQuantity);
			}

			// Mandatory minimum.
			if (!repetition.HasMaximalQuantity) {
				// A minimum of 1 with no maximum gives '+'; a larger minimum with no maximum gives
				// "{n,}".
				if (repetition.MinimalQuantity == 1) {
					// + = at least one:
					return Format("{0}+", pattern);
				}
				// {quantity,} = at least quantity:
				return Format("{0}{{{1},}}", pattern, repetition.MinimalQuantity);
			}

			// {quantity,maxmimum} = from quantity to maximum:
			return Format("{0}{{{1},{2}}}", pattern, repetition.MinimalQuantity, repetition.MaximalQuantity);
		}

		/// <summary>
		/// Returns a fragment that can safely be quantified or concatenated, adding "(?:...)" only
		/// when the text is not already a single unit. Single characters, escapes, character
		/// classes and fully enclosed groups are returned as they are.
		/// </summary>
		private static string MakeEnglobingGroup(string pattern)
		{
			if (pattern == null) {
				throw new ArgumentNullException(nameof(pattern));
			}
			if (pattern.Length == 0) {
				throw new ArgumentOutOfRangeException(nameof(pattern));
			}

			// A lone quantifier character is put in brackets so it matches literally: "+" gives
			// "[+]", while "a" and "\d" come back unchanged.
			if (IsEscapedCharacter(pattern) || pattern.Length == 1) {
				// A single character, if this character happens to be a quantifier, we enclose it in a character set,
				// otherwise we return it as is:
				return IsQuantifierCharacter(pattern[0]) ? Format("[{0}]", pattern) : pattern;
			}

			if (IsCharacterSet(pattern)) {
				return pattern;
			}

			// A pattern that starts with '(' is a single unit only if that group closes at the end
			// or is followed by nothing but a quantifier. Example: "(?:ab)+" is kept; "(a)(b)"
			// becomes "(?:(a)(b))".
			if (pattern[0] == '(') {
				// The current pattern must be a pattern that encloses a series of characters:
				var indexOfFirstBracketClosing = IndexOfMatchingBracket(pattern, 0);

				var rest = indexOfFirstBracketClosing == pattern.Length - 1 ? string.Empty :
					pattern.Substring(indexOfFirstBracketClosing + 1);

				if (rest.Length == 0) {
					// We assume that the patttern is untainted since the pattern is unquantified:
					return pattern;
				}
				// Only one of the single characters '?', '*' or '+' after the group leaves it
				// unwrapped.
				if (rest.Length == 1) {
					if (rest == "?" || rest == "*" || rest == "+") {
						// We assume that the patttern is untainted since the pattern is quantified correctly:
						return pattern;
					}
				}
				else if (rest.Length == 2) {
					// Only these four two-character suffixes are accepted; any other two
					// characters lead to wrapping.
					if (rest == "?+" || rest == "*+" || rest == "+*" || rest == "+?") {
						// We assume that the patttern is untainted since the pattern is quantified correctly:
						return pattern;
					}
				}
				else if (rest[0] == '{') {
					// A brace suffix such as "{2,5}" counts as a quantifier only when its closing
					// brace is the last character.
					indexOfFirstBracketClosing = IndexOfMatchingBracket(rest, 0);
					if (indexOfFirstBracketClosing == rest.Length - 1) {
						// We assume that the patttern is untainted since the pattern is quantified correctly:
						return pattern;
					}
				}
			}

			// Reuses Capture with the non-capturing marker, so the result is "(?:" + pattern +
			// ")".
			return Capture(pattern, _NonCapturingGroup);
		}

		private static string CaseSensitive(string pattern)
		{
			return pattern;
		}

		private static bool IsCaseInsensitive(string pattern)
		{
			return false;
		}

		/// <summary>
		/// True for a bracketed class whose opening bracket pairs with the final character, for a
		/// single character, and for a recognised escape. An unbalanced leading '[' makes
		/// IndexOfMatchingBracket throw rather than return false.
		/// </summary>
		private static bool IsCharacterSet(string pattern)
		{
			if (pattern == null) {
				throw new ArgumentNullException(nameof(pattern));
			}
			if (pattern.Length == 0) {
				throw new ArgumentOutOfRangeException(nameof(pattern));
			}

			// Detects Character sets:
			if (pattern[0] == '[' && IndexOfMatchingBracket(pattern, 0) == pattern.Length - 1) {
				// We detected character set: the pattern starts by '[' character set start and ends with ']'
				// character set end.
				// Now we check we don't have a complex case:
				// e.g. [[\p{Ll}m]-_]

				pattern = pattern.Substring(1, pattern.Length - 2);

				// Inside the outer brackets, a ']' is accepted only if escaped. Example: "[a\]b]"
				// is a class; "[[a]b]" is not, because its inner ']' follows 'a'.
				var indexOfclosing = pattern.IndexOf(']');
				if (indexOfclosing == -1) {
					// No closing bracket found, this must be a proper character set:
					return true;
				}
				// A ']' right after the opening bracket has no preceding character to check, so
				// the pattern is rejected.
				if (indexOfclosing == 0) {
					return false;
				}
				return pattern[indexOfclosing - 1] == '\\';
			}

			// Detects escape sequences such as \p{Ll} \s \D \W, etc. which are equivalent to a character set:
			if (pattern.Length == 1 || IsEscapedCharacter(pattern)) {
				// A single character or an escape such as "\d" matches one character, so callers
				// treat it like a class.
				return true;
			}

			return false;
		}

		/// <summary>
		/// Finds the partner of the bracket at the given index by scanning forward from an opening
		/// bracket or backward from a closing one. The pairs come from
		/// Brackets.GetNonCompoundBrackets, and the method throws if the character is not a bracket
		/// or has no partner.
		/// </summary>
		private static int IndexOfMatchingBracket(string pattern, int indexOfBracket)
		{
			// Given pattern, such as [[\p{Ll}m]-_] with an indexOfBracket = 5
			// we return the index of the matching bracket (12 for our sample). 

			if (pattern == null) {
				throw new ArgumentNullException(nameof(pattern));
			}
			if (indexOfBracket < 0 || indexOfBracket >= pattern.Length) {
				throw new ArgumentOutOfRangeException(nameof(indexOfBracket));
			}

			// The kind of bracket is chosen from the character itself, so one method handles every
			// pair that Brackets provides.
			var bracket = pattern[indexOfBracket];

			var kvp = Brackets.None.GetNonCompoundBrackets()
				.Select(b => new { Opening = b.GetOpeningCharacter(), Closing = b.GetClosingCharacter() })
				.Where(b => bracket == b.Opening || bracket == b.Closing)
				.FirstOrDefault();
			if (kvp == null) {
				throw new ArgumentOutOfRangeException(nameof(indexOfBracket));
			}

			var forward = bracket == kvp.Opening;
			// The counter starts at 1 for the starting bracket; nested brackets of the same kind
			// raise it and their partners lower it, so zero marks the matching bracket.
			var counter = 1;
			var step = forward ? 1 : -1;
			var currentClosing = forward ? kvp.Closing : kvp.Opening;
			var currentOpening = forward ? kvp.Opening : kvp.Closing;

			var index = indexOfBracket + step;
			// The scan stays within the string and stops before index 0, so a backward search
			// never examines the first character.
			while (index < pattern.Length && index > 0 && counter != 0) {
				bracket = pattern[index];
				if (bracket == currentOpening) {
					counter++;
				}
				else if (bracket == currentClosing) {
					counter--;
				}

				if (counter == 0) {
					return index;
				}

				index += step;
			}

			// Reached when the string ends while brackets are still open, for example "(a" from
			// index 0.
			throw new ArgumentOutOfRangeException(nameof(indexOfBracket));
		}

		/// <summary>
		/// Encodes an order of parts as pairs of characters: a part letter ('v', 's' or 'u')
		/// followed by a qualifier ('!' mandatory, '?' optional). Example: "s?v!u!" means optional
		/// sign, then value, then unit.
		/// </summary>
		[DebuggerDisplay("{_Data}")]
		private struct Representation
		{
			/// <summary>
			/// Holds one to three pairs, so its length is 2, 4 or 6; the default struct equality
			/// compares this string, which is what Distinct relies on.
			/// </summary>
			private string _Data;

			/// <summary>
			/// The part letters never equal the qualifier characters, so a search for a part letter
			/// always lands on an even position, and IndexOf can halve it.
			/// </summary>
			internal static char Value = 'v';
			internal static char Sign = 's';
			internal static char Unit = 'u';
			internal static char Optional = '?';
			internal static char Mandatory = '!';

			/// <summary>
			/// Checks that even positions hold part letters and odd positions hold qualifiers, and
			/// that there are one to three pairs.
			/// </summary>
			private Representation(params char[] data)
			{
				if (data == null) {
					throw new ArgumentNullException(nameof(data));
				}

				var sb = new StringBuilder(data.Length * 3);
				foreach (var character in data) {
					sb.Append(new string(character, 1));
				}
				var value = sb.ToString();

				if (value.Length != 2 && value.Length != 4 && value.Length != 6) {
					throw new ArgumentOutOfRangeException(nameof(data));
				}

				var all = new char[] { Value, Sign, Unit };
				var qualifiers = new char[] { Optional, Mandatory };
				for (var index = 0; index < value.Length; index++) {
					if (!((index % 2 == 0 ? all : qualifiers).Contains(value[index]))) {
						throw new ArgumentOutOfRangeException(nameof(data));
					}
				}

				_Data = value;
			}

			/// <summary>
			/// Counts parts, not characters: "v!s!" has length 2.
			/// </summary>
			internal int Length { get { return _Data.Length / 2; } }

			internal bool IsValue(int partIndex) { return GetPartAt(partIndex) == Value; }
			internal bool IsSign(int partIndex) { return GetPartAt(partIndex) == Sign; }
			internal bool IsUnit(int partIndex) { return GetPartAt(partIndex) == Unit; }
			internal bool IsOptional(int partIndex) { return GetQualifierAt(partIndex) == Optional; }

			private char GetPartAt(int index)
			{
				return _Data[index * 2];
			}

			private char GetQualifierAt(int index)
			{
				return _Data[index * 2 + 1];
			}

			private int MaxIndex { get { return Length - 1; } }

			/// <summary>
			/// Returns the pair index of a part or -1 when absent. For "s!v!", 'v' is found at
			/// character 2 and reported at pair index 1.
			/// </summary>
			private int IndexOf(char part)
			{
				var value = _Data.IndexOf(part);
				if (value == -1) {
					return value;
				}
				return value / 2;
			}

			private bool Contains(char part)
			{
				return IndexOf(part) != -1;
			}

			/// <summary>
			/// The value's pair index equals the number of parts before it; Math.Max turns the -1
			/// of a missing value into 0.
			/// </summary>
			private int PartCountBeforeValue { get { return Math.Max(IndexOf(Value), 0); } }
			/// <summary>
			/// Parts after the value: for "s!v!u!", MaxIndex 2 minus value index 1 gives 1.
			/// </summary>
			private int PartCountAfterValue { get { return MaxIndex - IndexOf(Value); } }

			private bool StartsWith(char part)
			{
				return IndexOf(part) == 0;
			}

			private bool EndsWith(char part)
			{
				return IndexOf(part) == MaxIndex;
			}

			/// <summary>
			/// Returns a copy with one qualifier replaced; structs here are never changed in place,
			/// so filters build new ones.
			/// </summary>
			private Representation ChangeQualifier(int partIndex, char qualifier)
			{
				if (partIndex < 0 || partIndex > MaxIndex) {
					throw new ArgumentOutOfRangeException(nameof(partIndex));
				}
				if (!_AllQualifiers.Contains(qualifier)) {
					throw new ArgumentOutOfRangeException(nameof(qualifier));
				}

				var values = new List<char>();
				for (var index = 0; index <= MaxIndex; index++) {
					values.Add(GetPartAt(index));
					values.Add(index == partIndex ? qualifier : GetQualifierAt(index));
				}
				return new Representation(values.ToArray());
			}

			private static readonly IEnumerable<char> _AllQualifiers = new char[] { Mandatory, Optional };

			/// <summary>
			/// True when every string that other describes is also described by this one. Shared
			/// parts must be in the same place; parts only this one has must be optional; and a
			/// part optional in other must be optional here. Example: "v!s?".CanMatch("v!") is
			/// true, "s?v!".CanMatch("v!s?") is false.
			/// </summary>
			private bool CanMatch(Representation other)
			{
				#region Our first tests on the representations before the value:
				// Other has nothing before the value, so any part this one has there must be
				// optional to be skipped.
				if (other.PartCountBeforeValue == 0) {
					for (int index = 0; index < PartCountBeforeValue; index++) {
						// We must find an optional part:
						if (GetQualifierAt(index) != Optional) {
							return false;
						}
					}
				}
				else if (other.PartCountBeforeValue == 1) {
					// Other needs one part before the value, and this one has none to supply it.
					if (PartCountBeforeValue == 0) {
						return false;
					}
					if (PartCountBeforeValue == 1) {
						// We must find the same part:
						if (other.GetPartAt(0) != GetPartAt(0)) {
							return false;
						}

						// Within that constraint, if other is optional, we need one has well:
						if (other.GetQualifierAt(0) == Optional && GetQualifierAt(0) != Optional) {
							return false;
						}
					}
					else if (PartCountBeforeValue == 2) {
						// With two parts before the value, the one not matching other's part must
						// be optional.
						if (other.GetPartAt(0) == GetPartAt(0)) {
							if (other.GetQualifierAt(0) == Optional && GetQualifierAt(0) != Optional) {
								return false;
							}
							if (GetQualifierAt(1) != Optional) {
								return false;
							}
						}
						else if (other.GetPartAt(0) == GetPartAt(1)) {
							if (other.GetQualifierAt(0) == Optional && GetQualifierAt(1) != Optional) {
								return false;
							}
							if (GetQualifierAt(0) != Optional) {
								return false;
							}
						}
						else {
							return false;
						}
					}
					else {
						// With at most three pairs no more than two parts can precede the value,
						// so any other count reaches this line only if that limit changes.
						throw new InvalidOperationException();
					}
				}
				else if (other.PartCountBeforeValue == 2) {
					// Both must have the same two parts in the same order, and optional in other
					// must stay optional here.
					if (PartCountBeforeValue < 2) {
						return false;
					}
					if (other.GetPartAt(0) != GetPartAt(0)) {
						return false;
					}
					if (other.GetPartAt(1) != GetPartAt(1)) {
						return false;
					}

					if (other.GetQualifierAt(0) == Optional && GetQualifierAt(0) != Optional) {
						return false;
					}
					if (other.GetQualifierAt(1) == Optional && GetQualifierAt(1) != Optional) {
						return false;
					}
				}
				#endregion

				#region Our test on the representations after the value:
				// The same rules are applied after the value, starting at the pair after this
				// one's value.
				if (other.PartCountAfterValue == 0) {
					for (int index = IndexOf(Value) + 1; index <= MaxIndex; index++) {
						// We must find an optional part:
						if (GetQualifierAt(index) != Optional) {
							return false;
						}
					}
				}
				else if (other.PartCountAfterValue == 1) {
					if (PartCountAfterValue == 0) {
						return false;
					}
					if (PartCountAfterValue == 1) {
						// We must find the same part:
						if (other.GetPartAt(other.MaxIndex) != GetPartAt(MaxIndex)) {
							return false;
						}

						// Within that constraint, if other is optional, we need one has well:
						if (other.GetQualifierAt(other.MaxIndex) == Optional && GetQualifierAt(MaxIndex) != Optional) {
							return false;
						}
					}
					else if (PartCountAfterValue == 2) {
						// Two parts after the value means the value is at pair 0, so those parts
						// are at indexes 1 and 2.
						if (other.GetPartAt(other.MaxIndex) == GetPartAt(1)) {
							if (other.GetQualifierAt(other.MaxIndex) == Optional && GetQualifierAt(1) != Optional) {
								return false;
							}
							if (GetQualifierAt(2) != Optional) {
								return false;
							}
						}
						else if (other.GetPartAt(other.MaxIndex) == GetPartAt(2)) {
							if (other.GetQualifierAt(other.MaxIndex) == Optional && GetQualifierAt(2) != Optional) {
								return false;
							}
							if (GetQualifierAt(1) != Optional) {
								return false;
							}
						}
						else {
							return false;
						}
					}
					else {
						throw new InvalidOperationException();
					}
				}
				else if (other.PartCountAfterValue == 2) {
					// With two parts after the value in both, the value is first in each and
					// indexes 1 and 2 line up directly.
					if (PartCountAfterValue < 2) {
						return false;
					}

					if (other.GetPartAt(1) != GetPartAt(1)) {
						return false;
					}
					if (other.GetPartAt(2) != GetPartAt(2)) {
						return false;
					}

					if (other.GetQualifierAt(1) == Optional && GetQualifierAt(1) != Optional) {
						return false;
					}
					if (other.GetQualifierAt(2) == Optional && GetQualifierAt(2) != Optional) {
						return false;
					}
				}
				#endregion

				return true;
			}

			/// <summary>
			/// Yields the part orders allowed for the given sign and unit; a null description means
			/// that part is forbidden.
			/// </summary>
			internal static IEnumerable<Representation> GetRepresentations(PartDescription sign, PartDescription unit)
			{
				// The fixed list repeats several entries; Distinct reduces it to eleven unique
				// orders, from a bare "v!" up to the three-part orders.
				var representations = GetAllPossibleRepresentations();

				representations = ApplyFilter(representations, Sign, sign);
				representations = ApplyFilter(representations, Unit, unit);

				return Order(Simplify(representations));
			}

			private static IEnumerable<Representation> GetAllPossibleRepresentations()
			{
				// All entries start mandatory; ApplyFilter turns parts optional when their
				// description requests it.
				return new Representation[]
				{
					new Representation(Value, Mandatory),
					new Representation(Value, Mandatory, Sign, Mandatory),
					new Representation(Value, Mandatory, Unit, Mandatory),
					new Representation(Value, Mandatory, Sign, Mandatory, Unit, Mandatory),
					new Representation(Value, Mandatory, Unit, Mandatory, Sign, Mandatory),

					new Representation(Value, Mandatory),
					new Representation(Sign, Mandatory, Value, Mandatory),
					new Representation(Unit, Mandatory, Value, Mandatory),
					new Representation(Sign, Mandatory, Unit, Mandatory, Value, Mandatory),
					new Representation(Unit, Mandatory, Sign, Mandatory, Value, Mandatory),

					new Representation(Value, Mandatory),
					new Representation(Sign, Mandatory, Value, Mandatory),
					new Representation(Value, Mandatory, Unit, Mandatory),
					new Representation(Sign, Mandatory, Value, Mandatory, Unit, Mandatory),

					new Representation(Value, Mandatory),
					new Representation(Value, Mandatory, Sign, Mandatory),
					new Representation(Unit, Mandatory, Value, Mandatory),
					new Representation(Unit, Mandatory, Value, Mandatory, Sign, Mandatory),
				}
					.Distinct();
				
			}

			/// <summary>
			/// Narrows the list for one part. A null description drops any order containing the
			/// part; a mandatory one drops orders without it; an optional one keeps all orders and
			/// marks the part '?'. The location rules then apply.
			/// </summary>
			private static IEnumerable<Representation> ApplyFilter(IEnumerable<Representation> representations, char key, PartDescription description)
			{
				if (description == null) {
					representations = representations.Where(r => !r.Contains(key));
				}
				else {
					if (!description.IsOptional) {
						representations = representations.Where(r => r.Contains(key));
					}
					else {
						// Orders without the key keep their content, so with an optional part both
						// the orders with it and those without it survive.
						representations = representations
							.Select(item => new { item, i = item.IndexOf(key) })
							.Select(b => b.i == -1 ? b.item : b.item.ChangeQualifier(b.i, Optional));
					}

					// Orders that lack the key always pass the location tests; only where the part
					// appears is constrained.
					if (description.Location == PartLocation.BeforeValue) {
						representations = representations.Where(r => { var index = r.IndexOf(key); return index == -1 || index < r.IndexOf(Value); });
					}
					else if (description.Location == PartLocation.AfterValue) {
						representations = representations.Where(r => { var index = r.IndexOf(key); return index == -1 || index > r.IndexOf(Value); });
					}
					else if (description.Location == PartLocation.First) {
						representations = representations.Where(r => !r.Contains(key) || r.StartsWith(key));
					}
					else if (description.Location == PartLocation.Last) {
						representations = representations.Where(r => !r.Contains(key) || r.EndsWith(key));
					}
					else if (description.Location != PartLocation.Anywhere) {
						throw new InvalidOperationException();
					}
				}

				// Materialised so that later LINQ steps do not recompute this chain of Where and
				// Select calls each time they enumerate.
				return representations.ToArray();
			}

			/// <summary>
			/// Drops any order that a longer order still in the list can match, keeping the
			/// smallest set of alternatives. Example: "v!" is dropped when "v!s?" remains, because
			/// that optional sign can be left out.
			/// </summary>
			internal static IEnumerable<Representation> Simplify(IEnumerable<Representation> representations)
			{
				var simplifiedRepresentations = new List<Representation>();

				// Each pass takes the shortest remaining order, then the one whose value comes
				// earliest, and compares it only with the orders still left after it.
				while (representations.Count() > 0) {
					representations = representations
						.OrderBy(item => item.Length)
						.ThenBy(item => item.IndexOf(Value));
					var representation = representations.ElementAt(0);
					representations = representations.Skip(1);

					// A kept order is never compared against orders removed earlier, so the
					// survivors can only be the longer orders or ones that nothing after them can
					// match.
					var others = representations.Where(item => item.CanMatch(representation));
					if (others.Count() == 0) {
						simplifiedRepresentations.Add(representation);
					}
				}

				return simplifiedRepresentations;
			}

			private static IEnumerable<Representation> Order(IEnumerable<Representation> representations)
			{
				return representations;
			}
		}

		/// <summary>
		/// Carries one part's regex text from the builder to the Representation filters, with its
		/// location and optional flag.
		/// </summary>
		private sealed class PartDescription
		{
			/// <summary>
			/// Finished regex text for the part; the generic builder throws if it is null where a
			/// representation needs it.
			/// </summary>
			internal string Value { get; set; }
			/// <summary>
			/// Read only for sign and unit by ApplyFilter; it is left at the default for the value.
			/// </summary>
			internal PartLocation Location { get; set; }
			internal bool IsOptional { get; set; }
		}
	}
}
