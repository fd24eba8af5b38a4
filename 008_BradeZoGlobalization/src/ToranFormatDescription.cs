/*
 * Reads, writes and applies a TORAN position format made of an optional pair id 'P', an optional
 * ':' separator and a value pattern whose integer part is '#' or '00000' and whose decimal part
 * has one to three zeros. Parse matches the text against two anchored patterns, with the pair id
 * leading or trailing, and turns the captured groups into five flags. The private constructor
 * checks those flags and builds ValueFormat from the same integer and decimal tokens. FormatValue
 * renders the number through ValueFormat and places the pair id and separator around it in the
 * order PairIdFirst gives, while ToString rebuilds text that Parse accepts.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Describes TORAN format.
	/// </summary>
	public class ToranFormatDescription
	{
		#region Private read-only static fields

		/// <summary>
		/// Both patterns are built once per type. They can use the constants declared further down
		/// because const strings are fixed at compile time, so declaration order does not matter.
		/// </summary>
		private static Regex _PairIdAndValueRegex = new Regex(PAIR_ID_AND_VALUE_PATTERN);
		private static Regex _ValueAndPairIdRegex = new Regex(VALUE_AND_PAIR_ID_PATTERN);

		#endregion

		#region Static constants

		private const string INTEGER_PART_PATTERN = @"(?<integer>[#]|(?:00000))";
		private const string DECIMAL_PART_PATTERN = @"(?<decimal>0{1,3})";
		/// <summary>
		/// The atomic group makes integer, dot and decimals match as one unit, e.g. '00000.00'
		/// gives integer '00000' and decimal '00'; '0000.0' or '#.0000' fail.
		/// </summary>
		private const string VALUE_PATTERN = @"(?>" + INTEGER_PART_PATTERN + @"\." + DECIMAL_PART_PATTERN + @")";

		/// <summary>
		/// The separator is optional, so it can succeed with an empty capture; Parse treats an
		/// empty capture as no separator.
		/// </summary>
		private const string SEPARATOR_PATTERN = @"(?<separator>[:]?)";
		private const string PAIR_ID_PATTERN = @"(?<pairId>[P])";

		private const string OPTIONAL_PAIR_ID_AND_SEPARATOR_PATTERN = "(?:" + PAIR_ID_PATTERN + SEPARATOR_PATTERN + ")?";
		private const string SEPARATOR_AND_PAIR_ID_PATTERN = "(?:" + SEPARATOR_PATTERN + PAIR_ID_PATTERN + ")";

		/// <summary>
		/// Leading form, e.g. 'P:#.0', 'P00000.000' or a bare value such as '#.00'; a separator can
		/// only appear together with the pair id.
		/// </summary>
		private const string PAIR_ID_AND_VALUE_PATTERN = @"^" + OPTIONAL_PAIR_ID_AND_SEPARATOR_PATTERN + VALUE_PATTERN + @"$";
		/// <summary>
		/// The trailing form requires the pair id, e.g. '#.00:P' or '00000.0P'.
		/// </summary>
		private const string VALUE_AND_PAIR_ID_PATTERN = @"^" + VALUE_PATTERN + SEPARATOR_PATTERN + PAIR_ID_PATTERN + @"$";

		#endregion

		#region Private read-only fields

		private FormatDescription ValueFormat { get; set; }

		#endregion

		#region Properties

		/// <summary>
		/// 'True' is pair id displayed
		/// </summary>
		protected internal bool DisplayPairId { get; private set; }

		/// <summary>
		/// 'True' if pair id displayed at the beginning
		/// </summary>
		protected internal bool PairIdFirst { get; private set; }

		/// <summary>
		/// 'True' if characters separator displayed
		/// </summary>
		protected internal bool HasSeparator { get; private set; }

		/// <summary>
		/// 'True' if leading zeros displayed
		/// </summary>
		protected internal bool DisplayLeadingZeros { get; private set; }

		/// <summary>
		/// Number of digits after decimal point
		/// </summary>
		protected internal int DecimalPartDigits { get; private set; }

		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new instance of the ToranFormatDescription class
		/// </summary>
		/// <param name="displayPairId"></param>
		/// <param name="pairIdFirst"></param>
		/// <param name="hasSeparator"></param>
		/// <param name="displayLeadingZeros"></param>
		/// <param name="decimalPartDigits"></param>
		private ToranFormatDescription(bool displayPairId, bool pairIdFirst, bool hasSeparator, bool displayLeadingZeros, int decimalPartDigits)
		{
			// One to three decimals is the range the decimal pattern accepts; a separator without
			// a displayed pair id is rejected because there would be nothing to separate.
			if (decimalPartDigits < 1 || decimalPartDigits > 3)
				throw new ArgumentOutOfRangeException("decimalPartDigits");
			if (!displayPairId && hasSeparator)
				throw new ArgumentOutOfRangeException("hasSeparator");

			this.DisplayPairId = displayPairId;
			this.PairIdFirst = pairIdFirst;
			this.HasSeparator = hasSeparator;
			this.DisplayLeadingZeros = displayLeadingZeros;
			this.DecimalPartDigits = decimalPartDigits;

			// The value format reuses the TORAN tokens, e.g. leading zeros with 2 decimals gives
			// '00000.00', and no leading zeros with 1 decimal gives '#.0'.
			string tmpValueFormat = this.DisplayLeadingZeros ? "00000" : "#";

			if (decimalPartDigits > 0)
				tmpValueFormat = string.Format(CultureInfo.InvariantCulture, @"{0}.{1}", tmpValueFormat, new string('0', this.DecimalPartDigits));

			this.ValueFormat = FormatDescription.Parse(tmpValueFormat);
		}

		/// <summary>
		/// Initializes a new instance of the ToranFormatDescription class
		/// </summary>
		protected ToranFormatDescription(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}

			var tmp = Parse(value);

			this.DisplayPairId = tmp.DisplayPairId;
			this.PairIdFirst = tmp.PairIdFirst;
			this.HasSeparator = tmp.HasSeparator;
			this.DisplayLeadingZeros = tmp.DisplayLeadingZeros;
			this.DecimalPartDigits = tmp.DecimalPartDigits;
			this.ValueFormat = tmp.ValueFormat;
		}

		/// <summary>
		/// Returns a new format description from a string.
		/// </summary>
		/// <param name="value">string to parse.</param>
		/// <returns>a new string format description.</returns>
		public static ToranFormatDescription Parse(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				try
				{
					bool pairIdFirst = true;

					// The leading pattern is tried first, so a bare value such as '#.0' keeps
					// pairIdFirst true with displayPairId false; pairIdFirst is cleared only when
					// the trailing pattern is used.
					Match match = _PairIdAndValueRegex.Match(value);

					if (match == null || !match.Success)
					{
						match = _ValueAndPairIdRegex.Match(value);
						pairIdFirst = false;
					}

					if (match != null && match.Success)
					{
						/////////////////////
						// pair id
						/////////////////////
						bool displayPairId = false;
						var pairIdGroup = match.Groups["pairId"];
						if (pairIdGroup != null && pairIdGroup.Success)
						{
							displayPairId = !string.IsNullOrEmpty(pairIdGroup.Value);
						}

						/////////////////////
						// separator
						/////////////////////
						bool hasSeparator = false;
						var separatorGroup = match.Groups["separator"];
						if (separatorGroup != null && separatorGroup.Success)
						{
							hasSeparator = !string.IsNullOrEmpty(separatorGroup.Value);
						}

						/////////////////////
						// integer
						/////////////////////
						var integerGroup = match.Groups["integer"];
						if (integerGroup == null || !integerGroup.Success || string.IsNullOrEmpty(integerGroup.Value))
							throw new FormatException(ExceptionStrings.InvalidFormat);
						// Only the exact '00000' token turns leading zeros on; '#' leaves them
						// off.
						bool displayLeadingZeros = integerGroup.Value == @"00000";

						/////////////////////
						// decimal
						/////////////////////
						var decimalGroup = match.Groups["decimal"];
						if (decimalGroup == null || !decimalGroup.Success || string.IsNullOrEmpty(decimalGroup.Value))
							throw new FormatException(ExceptionStrings.InvalidFormat);
						var decimalPartDigits = decimalGroup.Value.Length;

						return new ToranFormatDescription(displayPairId, pairIdFirst, hasSeparator, displayLeadingZeros, decimalPartDigits);
					}
				}
				catch (FormatException)
				{
					throw;
				}
				catch (Exception ex)
				{
					// Other failures, such as an ArgumentOutOfRangeException from the constructor,
					// are wrapped so callers only see FormatException; text that matches neither
					// pattern reaches the final throw.
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
			}

			throw new FormatException(ExceptionStrings.InvalidFormat);
		}

		/// <summary>
		/// Returns a string corresponding to this format description.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			string tmpPairId = this.DisplayPairId ? @"P" : string.Empty;
			string tmpSeparator = this.HasSeparator ? ":" : string.Empty;

			string tmpIntegerPart = this.DisplayLeadingZeros ? @"00000" : @"#";
			string tmpDecimalPart = @"." + new string('0', this.DecimalPartDigits);

			string tmpValue = tmpIntegerPart + tmpDecimalPart;

			// When the pair id trails, the separator still sits between value and pair id, e.g.
			// '#.00:P', which is what the trailing pattern accepts.
			if (!this.PairIdFirst)
			{
				return tmpValue + tmpSeparator + tmpPairId;
			}
			return tmpPairId + tmpSeparator + tmpValue;
		}

		/// <summary>
		/// Returns required string rendering.
		/// </summary>
		/// <param name="value">string to format</param>
		/// <param name="pairType">position pair</param>
		/// <param name="culture">culture to use for rendering</param>
		/// <returns></returns>
		internal string FormatValue(double value, ToranPairType pairType, CultureInfo culture)
		{
			if (culture == null)
			{
				throw new ArgumentNullException("culture");
			}

			try
			{
				string tmpValue = this.ValueFormat.FormatValue(value, culture);
				// The pair id text comes from the pair type converter, not from the literal 'P'
				// used in the format string.
				string tmpPairId = this.DisplayPairId ? ToranPairTypeTypeConverter.Instance.ConvertToString(pairType) : string.Empty;
				string tmpSeparator = this.HasSeparator ? ":" : string.Empty;

				// The arguments stay in pair id, separator, value order, and the trailing layout
				// only reverses the placeholders. With a trailing pair id and a separator, the
				// output is the formatted value, then ':', then the pair id text.
				string format = this.PairIdFirst ? @"{0}{1}{2}" : @"{2}{1}{0}";

				return string.Format(culture, format, tmpPairId, tmpSeparator, tmpValue);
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

		/// <summary>
		/// Gets a new instance of the <see cref="ToranFormatDescription"/> class
		/// </summary>
		/// <param name="toranSettings"></param>
		/// <returns></returns>
		internal static ToranFormatDescription CreateNew(IToranPositionFormatSettings toranSettings)
		{
			if (toranSettings == null)
				throw new ArgumentNullException("toranSettings");

			// The settings values pass through the same constructor checks, so out-of-range
			// decimals or a separator without a pair id raise ArgumentOutOfRangeException here.
			return new ToranFormatDescription(toranSettings.DisplayPairId, toranSettings.PairIdFirst, toranSettings.HasSeparator, toranSettings.DisplayLeadingZeros, toranSettings.DecimalPartDigits);
		}

		#endregion
	}
}
