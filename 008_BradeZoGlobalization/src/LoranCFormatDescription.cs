using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;

using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// An object that handles the format of a LORAN-C position value.
	/// </summary>
	public class LoranCFormatDescription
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
		/// The regular expression that specifies the pattern of the separator between the station S and the rest of the value.
		/// </summary>
		private const string SEPARATOR_PATTERN = "(?<separator>[:]?)";
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Station S): (Coordinate value).
		/// </summary>
		private const string STATION_AND_NUMBER_PATTERN = "^[S]" + SEPARATOR_PATTERN + VALUE_PATTERN + @"$";
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Coordinate value):(Station S).
		/// </summary>
		private const string NUMBER_AND_STATION_PATTERN = @"^" + VALUE_PATTERN + SEPARATOR_PATTERN + @"[S]$";
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Station S): (Coordinate value).
		/// </summary>
		private static Regex _StationAndNumberRegex = new Regex(STATION_AND_NUMBER_PATTERN);
		
		/// <summary>
		/// The regular expression that is capable of parsing a string in the form (Coordinate value):(Station S).
		/// </summary>
		private static Regex _NumberAndStationRegex = new Regex(NUMBER_AND_STATION_PATTERN);
		
		/// <summary>
		/// Describes the numeric part only, built from the same integer and decimal choices; the
		/// station text and separator are added around its output.
		/// </summary>
		private FormatDescription ValueFormat { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the station S should be displayed first.
		/// </summary>
		protected internal Boolean StationFirst { get; private set; }
		
		/// <summary>
		/// Gets a value indicating whether a character should separate the station S and the rest of the value.
		/// </summary>
		protected internal Boolean HasSeparator { get; private set; }
		
		/// <summary>
		/// Gets a value indicating whether leading zeros should be displayed.
		/// </summary>
		protected internal Boolean DisplayLeadingZeros { get; private set; }
		
		/// <summary>
		/// Gets the number of digits in the decimal part of the value.
		/// </summary>
		protected internal int DecimalPartDigits { get; private set; }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoranCFormatDescription"/> class.
		/// </summary>
		/// <param name="stationFirst">
		/// A <see cref="Boolean"/> value indicating whether the station S should be displayed first.
		/// </param>
		/// <param name="hasSeparator">
		/// A <see cref="Boolean"/> value indicating whether a character should separate the station S and the rest of the value.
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
		private LoranCFormatDescription(Boolean stationFirst, Boolean hasSeparator, Boolean displayLeadingZeros, Int32 decimalPartDigits)
		{
			// Only one to three decimal digits are accepted, the same range the parsing patterns
			// allow, so every accepted format can be written back and parsed again.
			if (decimalPartDigits < 1 || decimalPartDigits > 3)
			{
				throw new ArgumentOutOfRangeException("decimalPartDigits");
			}
			
			StationFirst = stationFirst;
			HasSeparator = hasSeparator;
			DisplayLeadingZeros = displayLeadingZeros;
			DecimalPartDigits = decimalPartDigits;
			
			// Leading zeros pad the integer part to five digits, for example 42.5 with "00000.0"
			// gives "00042.5"; "#" shows only the digits needed.
			String valueFormatString = DisplayLeadingZeros ? "00000" : "#";
			
			// Always true after the range check above, so the decimal part is always appended.
			if (decimalPartDigits > 0)
			{
				valueFormatString = String.Format(CultureInfo.InvariantCulture, "{0}.{1}", valueFormatString, new String('0', DecimalPartDigits));
			}
			
			// The pattern is built with the invariant culture so the '.' stays the pattern's
			// decimal marker; the culture is applied only when a value is formatted.
			ValueFormat = FormatDescription.Parse(valueFormatString);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoranCFormatDescription"/> class.
		/// </summary>
		/// <param name="value">
		/// The value that specifies the format to set.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="value"/> is null.
		/// </exception>
		protected LoranCFormatDescription(String value)
		{
			// Parse would also reject null, but with a FormatException; this check gives callers
			// of this constructor an ArgumentNullException instead.
			if (null == value)
			{
				throw new ArgumentNullException("value");
			}
			
			LoranCFormatDescription parsedFormatDescription = LoranCFormatDescription.Parse(value);
			StationFirst = parsedFormatDescription.StationFirst;
			HasSeparator = parsedFormatDescription.HasSeparator;
			DisplayLeadingZeros = parsedFormatDescription.DisplayLeadingZeros;
			DecimalPartDigits = parsedFormatDescription.DecimalPartDigits;
			ValueFormat = parsedFormatDescription.ValueFormat;
		}
		
		/// <summary>
		/// Converts the specified string to a LORAN-C position format.
		/// </summary>
		/// <param name="value">
		/// The string that specifies the format.
		/// </param>
		/// <returns>
		/// The <see cref="LoranCFormatDescription"/> object that contains the description of the format.
		/// </returns>
		/// <exception cref="FormatException">
		/// <paramref name="value"/> is null, empty or has not a valid format.
		/// </exception>
		public static LoranCFormatDescription Parse(String value)
		{
			if (false == String.IsNullOrEmpty(value))
			{
				try
				{
					Boolean stationFirst = true;
					
					// Unlike the LORAN-A format, the 'S' marker is required in both patterns, so a
					// string without it, such as "#.00", matches neither and fails.
					Match match = _StationAndNumberRegex.Match(value);
					if (null == match || false == match.Success)
					{
						// Only when the station-first pattern fails is the value-first one tried,
						// and the order flag is set to match.
						match = _NumberAndStationRegex.Match(value);
						stationFirst = false;
					}
					
					if (null != match && match.Success)
					{
						Boolean hasSeparator = false;
						
						Group group = match.Groups["separator"];
						if (null != group && group.Success)
						{
							// The separator group is optional and succeeds with an empty value
							// when no ':' is present; only a non-empty capture turns it on.
							hasSeparator = false == String.IsNullOrEmpty(group.Value);
						}
						
						group = match.Groups["integer"];
						if (null == group || false == group.Success || String.IsNullOrEmpty(group.Value))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						
						Boolean displayLeadingZeros = "00000" == group.Value;
						
						group = match.Groups["decimal"];
						if (null == group || false == group.Success || String.IsNullOrEmpty(group.Value))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						
						// The pattern limits the decimal part to one to three zeros, so this
						// length always passes the constructor's range check.
						Int32 decimalPartDigits = group.Value.Length;
						
						return new LoranCFormatDescription(stationFirst, hasSeparator, displayLeadingZeros, decimalPartDigits);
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
					// Any other failure is reported as an invalid format so Parse only throws
					// FormatException.
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
			}
			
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
		/// Station S            S
		/// 
		/// 
		/// ----------------------------------------------------------------------------------------
		/// </remarks>
		public override String ToString()
		{
			// The marker is always written, because both parsing patterns require it; for example
			// value first with separator and three digits gives "#.000:S".
			String station = "S";
			String separator = HasSeparator ? ":" : String.Empty;
			String integerPart = DisplayLeadingZeros ? "00000" : "#";
			String decimalPart = "." + new String('0', DecimalPartDigits);
			String coordinateFormat = integerPart + decimalPart;
			
			if (false == StationFirst)
			{
				return String.Format("{0}{1}{2}", coordinateFormat, separator, station);
			}
			
			return String.Format("{0}{1}{2}", station, separator, coordinateFormat);
		}
		
		/// <summary>
		/// Converts the specified LORAN-C value and station type to an equivalent string, using
		/// the specified culture-specific format information.
		/// </summary>
		/// <param name="value">
		/// The value to format.
		/// </param>
		/// <param name="stationType">
		/// The station type.
		/// </param>
		/// <param name="culture">
		/// The <see cref="CultureInfo"/> that supplies culture-specific format information.
		/// </param>
		/// <returns>
		/// A string containing the formatted value and station type.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="culture"/> is null.
		/// </exception>
		/// <exception cref="FormatException">
		/// The format is invalid.
		/// </exception>
		///
		/// <internalonly/>
		///
		internal String FormatValue(Double value, LoranCStationType stationType, CultureInfo culture)
		{
			if (null == culture)
			{
				throw new ArgumentNullException("culture");
			}
			
			try
			{
				String valueString = this.ValueFormat.FormatValue(value, culture);
				// The pattern's 'S' only marks where the station goes; the text written comes from
				// the station type converter.
				String stationTypeString = LoranCStationTypeTypeConverter.Instance.ConvertToString(stationType);
				
				String separator = this.HasSeparator ? ":" : String.Empty;
				// The placeholders are swapped rather than the arguments, so the station text
				// stays argument 0 in both orders.
				String format = StationFirst ? "{0}{1}{2}" : "{2}{1}{0}";
				
				return String.Format(culture, format, stationTypeString, separator, valueString);
			}
			catch (FormatException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// Failures from the value formatter or the station type conversion are reported as
				// FormatException, as documented.
				throw new FormatException(ExceptionStrings.InvalidFormat, ex);
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="LoranCFormatDescription"/> class that is initialized with
		/// the LORAN-C settings of the specified application setting collection interface.
		/// </summary>
		/// <param name="loranCSettings">
		/// The object that describes the LORAN-C position format.
		/// </param>
		/// <returns>
		/// A <see cref="LoranCFormatDescription"/> object that describes the LORAN-C position format.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="loranCSettings"/> is null.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// The resulting <see cref="DecimalPartDigits"/> value from <paramref name="loranCSettings"/> is less than 1
		/// or greater than 3.
		/// </exception>
		///
		/// <internalonly/>
		///
		internal static LoranCFormatDescription CreateNew(ILoranCPositionFormatSettings loranCSettings)
		{
			if (null == loranCSettings)
			{
				throw new ArgumentNullException("loranCSettings");
			}
			
			// Settings go through the private constructor, so an out-of-range digit count throws
			// ArgumentOutOfRangeException here rather than a FormatException.
			return new LoranCFormatDescription(loranCSettings.StationFirst, loranCSettings.HasSeparator, loranCSettings.DisplayLeadingZeros, loranCSettings.DecimalPartDigits);
		}
	}
}
