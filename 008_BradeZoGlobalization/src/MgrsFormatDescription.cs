using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Collections.ObjectModel;

using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Handles the format of a Military Grid Reference System (MGRS) position value.
	/// </summary>
	public class MgrsFormatDescription
	{
		/// <summary>
		/// The regular expression that is capable of parsing a MGRS format.
		/// </summary>
		private static readonly Regex _Regex = new Regex(@"^(?<digits>[0]{1,5})(?>;(?<extenders>[^\x00]+))*$");
		
		/// <summary>
		/// The maximal precision.
		/// </summary>
		private const int MaximalPrecision = 5;
		
		/// <summary>
		/// The minimal precision.
		/// </summary>
		private const int MinimalPrecision = 1;
		
		/// <summary>
		/// Holds only the integer digit count: one zero per digit of precision, with digit grouping
		/// turned off.
		/// </summary>
		private FormatDescription ValueFormat { get; set; }
		
		private FormatExtenderCollection ExtendersCollection { get; set; }
		
		/// <summary>
		/// Gets the extenders.
		/// </summary>
		protected internal ReadOnlyCollection<FormatExtender> Extenders
		{
			// Callers get a read-only view, so extenders can only be set through construction or
			// parsing.
			get	{ return this.ExtendersCollection.AsReadOnly(); }
		}
		
		/// <summary>
		/// Gets the extender that corresponds to the specified key.
		/// </summary>
		/// <param name="key">
		/// The key that specifies the extender.
		/// </param>
		/// <returns>
		/// The extender that corresponds to <paramref name="key"/> or null no such extender exists.
		/// </returns>
		protected internal FormatExtender GetExtender(String key)
		{
			return this.ExtendersCollection.Get(key);
		}
		
		/// <summary>
		/// Gets the integer precision of values.
		/// </summary>
		protected internal int Precision
		{
			// Precision is read back from the value format instead of being stored separately, so
			// the two cannot disagree.
			get	{ return this.ValueFormat.IntegerPartDigits; }
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MgrsFormatDescription"/> class.
		/// </summary>
		/// <param name="precision">
		/// The precision.
		/// </param>
		/// <param name="extenders">
		/// The extenders.
		/// </param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <paramref name="precision"/> is less than 1 or greater than 5.
		/// </exception>
		private MgrsFormatDescription(int precision, FormatExtenderCollection extenders)
		{
			// Precision must be 1 to 5 digits, the same range the parsing pattern allows for the
			// zeros.
			if (precision < MinimalPrecision || precision > MaximalPrecision)
			{
				throw new ArgumentOutOfRangeException("precision");
			}
			
			// Grouping is turned off so a five-digit value such as 12345 is never split by a group
			// separator in cultures that group thousands.
			String formatString = String.Format(CultureInfo.InvariantCulture, "{0};DigitGrouping=No", new string('0', precision));
			this.ValueFormat = FormatDescription.Parse(formatString);
			
			this.ExtendersCollection = new FormatExtenderCollection();
			// A null or empty extender collection leaves the new, empty collection in place.
			if (null != extenders && extenders.Count > 0)
			{
				this.ExtendersCollection.AddRange(extenders);
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MgrsFormatDescription"/> class.
		/// </summary>
		/// <param name="value">
		/// The value that specifies the format to set.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="value"/> is null.
		/// </exception>
		protected MgrsFormatDescription(String value)
		{
			// Parse would also reject null, but with a FormatException; this check gives callers
			// of this constructor an ArgumentNullException instead.
			if (null == value)	{ throw new ArgumentNullException("value"); }
			
			MgrsFormatDescription parsedFormatDescription = MgrsFormatDescription.Parse(value);
			this.ValueFormat = parsedFormatDescription.ValueFormat;
			this.ExtendersCollection = parsedFormatDescription.ExtendersCollection;
		}
		
		/// <summary>
		/// Converts the specified string to a MGRS position format.
		/// </summary>
		/// <param name="value">
		/// The string that specifies the format.
		/// </param>
		/// <returns>
		/// The <see cref="MgrsFormatDescription"/> object that contains the description of the format.
		/// </returns>
		/// <exception cref="FormatException">
		/// <paramref name="value"/> is null, empty or has not a valid format.
		/// </exception>
		public static MgrsFormatDescription Parse(String value)
		{
			if (false == String.IsNullOrEmpty(value))
			{
				try
				{
					if (_Regex.IsMatch(value))
					{
						Match match = _Regex.Match(value);
						
						Group group = match.Groups["digits"];
						if (null != group && group.Success)
						{
							if (false == String.IsNullOrEmpty(group.Value))
							{
								// The pattern allows one to five zeros, so this length always
								// passes the constructor's range check.
								int precision = group.Value.Length;
								
								FormatExtenderCollection extenders = new FormatExtenderCollection();
								
								group = match.Groups["extenders"];
								// The extenders group is optional; when it did not match, the
								// empty collection created above is used.
								if (null != group && group.Success)
								{
									extenders = FormatExtenderCollection.Parse(group.Value);
								}
								
								return new MgrsFormatDescription(precision, extenders);
							}
						}
					}
				}
				catch (FormatException)
				{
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
		/// The syntax of the string returned by this method is:
		/// 
		/// 0[0[0[0[0]]]]
		/// 
		/// where 0's denote the precision of the eastings/northings.
		/// 
		/// Because the current minimal and maximal value of the precision of the eastings/northings are 1 and 5 respectively,
		/// the string this method may return contains at least 1 and at most 5 characters.
		/// </remarks>
		public override String ToString()
		{
			// Extenders are not written, so only the precision survives writing a format back out.
			return new string('0', this.Precision);
		}
		
		/// <summary>
		/// Converts the specified MGRS easting/northing to its equivalent string representation, using the
		/// specified culture-specific format information.
		/// </summary>
		/// <param name="eastingOrNorthing">
		/// The value to format.
		/// </param>
		/// <param name="culture">
		/// The <see cref="CultureInfo"/> that supplies culture-specific format information.
		/// </param>
		/// <returns>
		/// A string containing the formatted value.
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
		internal String FormatValue(int eastingOrNorthing, CultureInfo culture)
		{
			// The value is scaled down to the chosen precision and truncated, as grid references
			// require; at precision 3 the coefficient is 100, so 12350 becomes 123 and prints as "123".
			eastingOrNorthing = eastingOrNorthing / this.Coefficient;
			return this.ValueFormat.FormatValue((decimal)eastingOrNorthing, culture);
		}
		
		/// <summary>
		/// Converts the specified MGRS easting/northing string to an integer, using the specified culture-specific format information.
		/// </summary>
		/// <param name="value">
		/// A string that represents easting/northing  to convert.
		/// </param>
		/// <param name="cultureInfo">
		/// An object that supplies culture-specific format information about value.
		/// </param>
		/// <returns>
		/// The easting/northing that  represented by s.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="value"/> is null.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="cultureInfo"/> is null.
		/// </exception>
		/// <exception cref="FormatException">
		/// <paramref name="value"/> does not contain a valid string representation of a number.
		/// </exception>
		/// <exception cref="OverflowException">
		/// value represents a number less than Int32.MinValue or greater than Int32.MaxValue.
		/// </exception>
		///
		/// <internalonly/>
		///
		internal int ParseValue(String value, CultureInfo cultureInfo)
		{
			// The parsed digits are scaled back up by the same coefficient, so at precision 3
			// "124" gives 12400; the multiplication is unchecked by default, so a very large
			// parsed number can wrap instead of throwing.
			return int.Parse(value, NumberStyles.Integer, cultureInfo) * this.Coefficient;
		}
		
		/// <summary>
		/// Gets the coefficient of the MGRS easting/northing.
		/// </summary>
		private int Coefficient
		{
			// The value is 10 raised to (5 - precision): 1 at precision 5 and 10000 at precision
			// 1.
			get { return (int)Math.Pow(10, MgrsFormatDescription.MaximalPrecision - this.Precision); }
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="MgrsFormatDescription"/> class that is initialized with
		/// the MGRS settings of the specified application setting collection interface.
		/// </summary>
		/// <param name="mgrsSettings">
		/// The object that describes the MGRS position format.
		/// </param>
		/// <returns>
		/// A <see cref="MgrsFormatDescription"/> object that describes the MGRS position format.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="mgrsSettings"/> is null.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		/// The resulting <see cref="Precision"/> value from <paramref name="mgrsSettings"/> is less than 1
		/// or greater than 5.
		/// </exception>
		///
		/// <internalonly/>
		///
		internal static MgrsFormatDescription CreateNew(IMgrsPositionFormatSettings mgrsSettings)
		{
			if (null == mgrsSettings)
			{
				throw new ArgumentNullException("mgrsSettings");
			}
			
			try
			{
				// Settings carry no extenders, so the format starts with an empty collection.
				return new MgrsFormatDescription(mgrsSettings.Precision, null);
			}
			catch (ArgumentException)
			{
				// An out-of-range precision passes through as an ArgumentOutOfRangeException.
				throw;
			}
			catch (Exception)
			{
				// Any other failure while building the format is reported against the settings
				// argument.
				throw new ArgumentOutOfRangeException("mgrsSettings");
			}
		}
	}
}
