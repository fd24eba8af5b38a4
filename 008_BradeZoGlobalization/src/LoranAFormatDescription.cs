using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;

using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// An object that handles the format of a LORAN-A position value.
	/// </summary>
	public class LoranAFormatDescription
	{
		/// <summary>
		/// The regular expression that specifies the pattern of the integer part of a value.
		/// </summary>
		private const string INTEGER_PART_PATTERN = "(?<integer>[#]|(?>00000))";
		
		/// <summary>
		/// The regular expression that specifies the pattern of the decimal part of a value.
		/// </summary>
		private const string DECIMAL_PART_PATTERN = "(?<decimal>0{1,3})";
		
		/// <summary>
		/// The regular expression that specifies the pattern of a value.
		/// </summary>
		private const string VALUE_PATTERN = @"(?>(?<integer>[#]|(?>00000))\.(?<decimal>0{1,3}))";
		
		/// <summary>
		/// The regular expression that specifies the pattern of the separator between the pair ID and the rest of the value.
		/// </summary>
		private const string SEPARATOR_PATTERN = "(?<separator>[:]?)";
		
		/// <summary>
		/// The regular expression that specifies the pattern of the LORAN-A pair id.
		/// </summary>
		private const string PAIR_ID_PATTERN = "(?<pairId>[P]?)";
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Pair ID): (Coordinate value).
		/// </summary>
		private const string PAIR_ID_AND_COORDINATE_PATTERN = "^" + PAIR_ID_PATTERN + SEPARATOR_PATTERN + VALUE_PATTERN + @"$";
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Coordinate value):(Pair ID).
		/// </summary>
		private const string COORDINATE_AND_PAIR_ID_PATTERN = @"^" + VALUE_PATTERN + SEPARATOR_PATTERN + PAIR_ID_PATTERN + @"$";
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Pair ID): (Coordinate value).
		/// </summary>
		private static Regex _PairIdAndCoordinateRegex = new Regex(PAIR_ID_AND_COORDINATE_PATTERN);
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Coordinate value):(Pair ID).
		/// </summary>
		private static Regex _CoordinateAndPairIdRegex = new Regex(COORDINATE_AND_PAIR_ID_PATTERN);
		
		/// <summary>
		/// Describes the numeric part only, built from the same integer and decimal choices; the
		/// pair ID and separator are added around its output.
		/// </summary>
		private FormatDescription ValueFormat { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the pair ID should be displayed.
		/// </summary>
		protected internal bool DisplayPairId { get; private set; }
		
		/// <summary>
		/// Gets a value indicating whether the pair ID should be displayed first.
		/// </summary>
		protected internal bool PairIdDisplayedFirst { get; private set; }
		
		/// <summary>
		/// Gets a value indicating whether a character should separate the pair and ID and the rest of the value.
		/// </summary>
		protected internal bool HasSeparator { get; private set; }
		
		/// <summary>
		/// Gets a value indicating whether leading zeros should be displayed.
		/// </summary>
		protected internal bool DisplayLeadingZeros { get; private set; }
		
		/// <summary>
		/// Gets the number of digits in the decimal part of the value.
		/// </summary>
		protected internal int DecimalPartDigits { get; private set; }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoranAFormatDescription"/> class.
		/// </summary>
		/// <param name="displayPairId">
		/// A <see cref="Boolean"/> value indicating whether the pair ID should be displayed.
		/// </param>
		/// <param name="pairIdFirst">
		/// A <see cref="Boolean"/> value indicating whether the pair ID should be displayed first.
		/// </param>
		/// <param name="hasSeparator">
		/// A <see cref="Boolean"/> value indicating whether a character should separate the pair and ID and the rest of the value.
		/// </param>
		/// <param name="displayLeadingZeros">
		/// A <see cref="Boolean"/> value indicating whether leading zeros should be displayed.
		/// </param>
		/// <param name="decimalPartDigits">
		/// The maximum precision of values.
		/// </param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <paramref name="decimalPartDigits"/> is less than 1 or greater than 3.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <paramref name="displayPairId"/> is false and <paramref name="hasSeparator"/> is true.
		/// </exception>
		private LoranAFormatDescription(Boolean displayPairId, Boolean pairIdFirst, Boolean hasSeparator, Boolean displayLeadingZeros, Int32 decimalPartDigits)
		{
			// Only one to three decimal digits are accepted, the same range the parsing patterns
			// allow, so every accepted format can be written back and parsed again.
			if (decimalPartDigits < 1 || decimalPartDigits > 3)
			{
				throw new ArgumentOutOfRangeException("decimalPartDigits");
			}
			
			// A separator is only allowed when there is a pair ID to separate, so a format such as
			// "#.0:" with no marker is rejected.
			if (false == displayPairId)
			{
				if (hasSeparator)
				{
					throw new ArgumentOutOfRangeException("hasSeparator");
				}
			}
			
			DisplayPairId = displayPairId;
			PairIdDisplayedFirst = pairIdFirst;
			HasSeparator = hasSeparator;
			DisplayLeadingZeros = displayLeadingZeros;
			DecimalPartDigits = decimalPartDigits;
			
			// Leading zeros pad the integer part to five digits, for example 123.4 with "00000.0"
			// gives "00123.4"; "#" shows only the digits needed.
			String valueFormatString = DisplayLeadingZeros ? "00000" : "#";
			
			// Always true after the range check above, so the decimal part is always appended.
			if (decimalPartDigits > 0)
			{
				valueFormatString = String.Format(CultureInfo.InvariantCulture, "{0}.{1}", valueFormatString, new String('0', DecimalPartDigits));
			}
			
			// The pattern is built with the invariant culture so the '.' stays the pattern's
			// decimal marker whatever the current culture is; the culture is applied only when a
			// value is formatted.
			ValueFormat = FormatDescription.Parse(valueFormatString);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoranAFormatDescription"/> class.
		/// </summary>
		/// <param name="value">
		/// The value that specifies the format to set.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="value"/> is null.
		/// </exception>
		protected LoranAFormatDescription(String value)
		{
			// Parse would also reject null, but with a FormatException; this check gives callers
			// of this constructor an ArgumentNullException instead.
			if (null == value)
			{
				throw new ArgumentNullException("value");
			}
			
			// Parsing builds a complete instance and its settings are copied, so this constructor
			// validates exactly as Parse does.
			LoranAFormatDescription parsedFormatDescription = LoranAFormatDescription.Parse(value);
			DisplayPairId = parsedFormatDescription.DisplayPairId;
			PairIdDisplayedFirst = parsedFormatDescription.PairIdDisplayedFirst;
			HasSeparator = parsedFormatDescription.HasSeparator;
			DisplayLeadingZeros = parsedFormatDescription.DisplayLeadingZeros;
			DecimalPartDigits = parsedFormatDescription.DecimalPartDigits;
			ValueFormat = parsedFormatDescription.ValueFormat;
		}
		
		/// <summary>
		/// Converts the specified string to a LORAN-A position format.
		/// </summary>
		/// <param name="value">
		/// The string that specifies the format.
		/// </param>
		/// <returns>
		/// The <see cref="LoranAFormatDescription"/> object that contains the description of the format.
		/// </returns>
		/// <exception cref="FormatException">
		/// <paramref name="value"/> is null, empty or has not a valid format.
		/// </exception>
		public static LoranAFormatDescription Parse(String value)
		{
			if (false == String.IsNullOrEmpty(value))
			{
				try
				{
					Boolean pairIdFirst = true;
					
					// The pair-ID-first pattern is tried first; a string with no marker and no
					// separator, such as "#.00", matches it, so it is reported as pair ID first.
					Match match = _PairIdAndCoordinateRegex.Match(value);
					if (null == match || false == match.Success)
					{
						// Only when the first pattern fails is the value-first pattern tried, and
						// the order flag is set to match.
						match = _CoordinateAndPairIdRegex.Match(value);
						pairIdFirst = false;
					}
					
					if (null != match && match.Success)
					{
						Boolean displayPairId = false;
						
						Group group = match.Groups["pairId"];
						if (null != group && group.Success)
						{
							// The pair ID group is optional, so it succeeds with an empty value
							// when no 'P' is present; only a non-empty capture turns the marker
							// on.
							displayPairId = false == String.IsNullOrEmpty(group.Value);
						}
						
						Boolean hasSeparator = false;
						
						group = match.Groups["separator"];
						if (null != group && group.Success)
						{
							hasSeparator = false == String.IsNullOrEmpty(group.Value);
						}
						
						group = match.Groups["integer"];
						if (null == group || false == group.Success || String.IsNullOrEmpty(group.Value))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						
						// The integer group is either "#" or exactly five zeros, so any other
						// captured text means no leading zeros.
						Boolean displayLeadingZeros = "00000" == group.Value;
						
						group = match.Groups["decimal"];
						if (null == group || false == group.Success || String.IsNullOrEmpty(group.Value))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						
						// The pattern limits the decimal part to one to three zeros, so this
						// length always passes the constructor's range check.
						Int32 decimalPartDigits = group.Value.Length;
						
						// A string like ":#.0" matches with a separator but no pair ID; the
						// constructor then throws ArgumentOutOfRangeException, which is wrapped
						// below as a FormatException.
						return new LoranAFormatDescription(displayPairId, pairIdFirst, hasSeparator, displayLeadingZeros, decimalPartDigits);
					}
				}
				catch (FormatException)
				{
					// Format errors raised above pass through unchanged so they are not wrapped
					// twice.
					throw;
				}
				catch (Exception ex)
				{
					// Any other failure, such as a rejected combination in the constructor, is
					// reported as an invalid format so Parse only throws FormatException.
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
			}
			
			// Reached for null or empty input and when neither pattern matches.
			throw new FormatException(ExceptionStrings.InvalidFormat);
		}
		
		/// <summary>
		/// Converts the description of the format to its equivalent string representation.
		/// </summary>
		/// <returns>
		/// A string that specifies the format.
		/// </returns>
		/// <remarks>
		/// The syntax of the string returned by this method is described below.
		/// 
		/// 
		/// ----------------------------------------------------------------------------------------
		/// 
		/// 
		/// Square brackets ("[" and "]") delimit an optional portion of the format. The brackets,
		/// if present in the format, are not a literal element of the format. Unbracketed parameter
		/// elements, and the corresponding separators, are required elements of the format.
		/// 
		/// 
		/// The following table defines the syntax of the String representation of a position
		/// format.
		/// 
		/// 
		/// Element              Value
		/// 
		/// Zero portion of      String with no leading zeros: #.0. . .0 
		/// integer part         -or-
		///                      String with leading zeros: 00000.0. . .0
		/// 
		/// Separator            :
		/// 
		/// Decimal portion      .0. . .0
		/// 
		/// Number of precision  Number of zeros: three at most.
		/// digits of the
		/// decimal portion
		/// 
		/// Pair ID              String with the pair ID: [P]?
		/// 
		/// 
		/// ----------------------------------------------------------------------------------------
		/// </remarks>
		public override String ToString()
		{
			// The output uses the same pieces the parser recognises, so Parse(ToString()) rebuilds
			// the same settings; for example pair ID first with separator, leading zeros and two
			// digits gives "P:00000.00".
			String pairId = DisplayPairId ? "P" : String.Empty;
			String separator = HasSeparator ? ":" : String.Empty;
			String integerPart = DisplayLeadingZeros ? "00000" : "#";
			String decimalPart = "." + new String('0', DecimalPartDigits);
			String coordinateFormat = integerPart + decimalPart;
			
			if (false == this.PairIdDisplayedFirst)
			{
				return String.Format("{0}{1}{2}", coordinateFormat, separator, pairId);
			}
			
			return String.Format("{0}{1}{2}", pairId, separator, coordinateFormat);
		}
		
		/// <summary>
		/// Converts the specified LORAN-A value and pair ID string to an equivalent string, using
		/// the specified culture-specific format information.
		/// </summary>
		/// <param name="channelAndPulseRepetitionRate">
		/// The string that specifies the pair ID.
		/// </param>
		/// <param name="value">
		/// The value to format.
		/// </param>
		/// <param name="culture">
		/// The <see cref="CultureInfo"/> that supplies culture-specific format information.
		/// </param>
		/// <returns>
		/// A string containing the formatted value.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="channelAndPulseRepetitionRate"/> is null.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="culture"/> is null.
		/// </exception>
		/// <exception cref="FormatException">
		/// The format is invalid.
		/// </exception>
		///
		/// <internalonly/>
		///
		internal String FormatValue(String channelAndPulseRepetitionRate, Double value, CultureInfo culture)
		{
			if (null == culture)
			{
				throw new ArgumentNullException("culture");
			}
			
			if (null == channelAndPulseRepetitionRate)
			{
				throw new ArgumentNullException("channelAndPulseRepetitionRate");
			}
			
			try
			{
				// The caller's pair ID text is dropped when the format hides it; the separator is
				// already empty in that case, because the constructor forbids a separator without
				// a pair ID.
				if (false == this.DisplayPairId)
				{
					channelAndPulseRepetitionRate = String.Empty;
				}
				
				String separator = this.HasSeparator ? ":" : String.Empty;
				String valueString = this.ValueFormat.FormatValue(value, culture);
				// The placeholders are swapped rather than the arguments, so the pair ID stays
				// argument 0 in both orders; value first gives value, separator, pair ID.
				String format = this.PairIdDisplayedFirst ? "{0}{1}{2}" : "{2}{1}{0}";
				
				// The result is formatted with the caller's culture, and the value part has
				// already been formatted with the same culture.
				return String.Format(culture, format, channelAndPulseRepetitionRate, separator, valueString);
			}
			catch (FormatException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// Failures from the value formatter are reported as FormatException, as
				// documented.
				throw new FormatException(ExceptionStrings.InvalidFormat, ex);
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="LoranAFormatDescription"/> class that is initialized with
		/// the LORAN-A settings of the specified application setting collection interface.
		/// </summary>
		/// <param name="loranASettings">
		/// The object that describes the LORAN-A position format.
		/// </param>
		/// <returns>
		/// A <see cref="LoranAFormatDescription"/> object that describes the LORAN-A position format.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="loranASettings"/> is null.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// The resulting <see cref="DecimalPartDigits"/> value from <paramref name="loranASettings"/> is less than 1
		/// or greater than 3.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// The resulting <see cref="DisplayPairId"/> value from <paramref name="loranASettings"/> is false and <see cref="HasSeparator"/> is true.
		/// </exception>
		///
		/// <internalonly/>
		///
		internal static LoranAFormatDescription CreateNew(ILoranAPositionFormatSettings loranASettings)
		{
			if (null == loranASettings)
			{
				throw new ArgumentNullException("loranASettings");
			}
			
			// Settings go through the private constructor, so an out-of-range digit count or a
			// separator without a pair ID throws ArgumentOutOfRangeException here rather than a
			// FormatException.
			return new LoranAFormatDescription(loranASettings.DisplayPairId, loranASettings.PairIdFirst, loranASettings.HasSeparator, loranASettings.DisplayLeadingZeros, loranASettings.DecimalPartDigits);
		}
	}
}
