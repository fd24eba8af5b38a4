using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	/// <summary>
	/// Custom format converter for Lat/Lon coordinates.
	/// </summary>
	/// <remarks>
	/// Use result as a <see cref="Position">position</see>;
	/// implements string to position and position to string conversions.
	/// </remarks>
	[TypeConverterKind(CustomTypeConverterKind.LatLon)]
	internal sealed class LatLonCustomFormatTypeConverter : BaseCustomFormatTypeConverter
	{
		#region Constants

		// Format description.
		private LatLonFormatDescription _FormatDescription;

		// Seconds group capture name.
		private const String _SecondsCaptureName = "seconds";
		// Minutes group capture name.
		private const String _MinutesCaptureName = "minutes";
		// Degrees group capture name.
		private const String _DegreesCaptureName = "degrees";
		// Hemisphere character capture name.
		private const String _HemisphereCaptureName = "hemisphere";
		#endregion

		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="LatLonCustomFormatTypeConverter"/> class.
		/// </summary>
		public LatLonCustomFormatTypeConverter()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LatLonCustomFormatTypeConverter"/> class with specified custom format.
		/// </summary>
		/// <param name="customFormat">Custom format to be used by this converter.</param>
		public LatLonCustomFormatTypeConverter(String customFormat) : base(customFormat)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the default format.
		/// </summary>
		protected override String DefaultFormat
		{
			get { return "DDDMH"; }
		}
		#endregion

		#region Public members

		/// <inheritdoc />
		public override Object ConvertTo(CultureInfo culture, Object value, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentNullException("destinationType");
			}

			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					// Convert to a string.
					if (destinationType == typeof(String))
					{
						// From a position.
						if (value.GetType() == typeof(Position))
						{
							// The String form is built from the String[] form, so both share one
							// formatting path and the same NotAvailable placeholders.
							String[] convertedValue = ConvertTo(culture, value, typeof(String[])) as String[];
							if (convertedValue != null && convertedValue.Length == 2)
							{
								// The two parts can only be joined when both were produced; an
								// empty position still yields two NotAvailable items and is joined
								// like any other.
								return convertedValue[0] + Separator + convertedValue[1];
							}
						}
					}
					// Convert to a string collection.
					else if (destinationType == typeof(String[]))
					{
						// From a position.
						if (value.GetType() == typeof(Position))
						{
							// Values initialized to no available.
							String[] latLongValues = new[] { NotAvailable, NotAvailable };
							Position position = (Position)value;
							// An empty position skips formatting, and both entries keep their
							// NotAvailable value.
							if (!position.IsEmpty)
							{
								// Initialize format.
								InitializeFormat();

								// Create unit collection.
								AngleUnit[] sourceUnits = GetUnitCollection(_FormatDescription);

								// Create full units culture string collection.
								List<String> sourceUnitsStringCollection = new List<String>();
								foreach (AngleUnit unit in sourceUnits)
								{
									// The unit strings are built in the same order as sourceUnits,
									// because the formatter pairs each converted value with the
									// label at the same index.
									sourceUnitsStringCollection.Add(UnitStringsProvider.GetString(unit, "A"));
								}

								// Convert to angles.
								LatLonPosition latlon = PositionConverter.ConvertToLatLon(position, AngleUnit.Radian, BaseTypeConverter.UnitSettings.Datum);
								Double lat = latlon.Latitude;
								Double lon = latlon.Longitude;

								// Convert to full angles.
								ReadOnlyCollection<Double> latitude = DataConverter.ConvertToSpecifiedUnit(Angle.FromRadian(lat), sourceUnits);
								ReadOnlyCollection<Double> longitude = DataConverter.ConvertToSpecifiedUnit(Angle.FromRadian(lon), sourceUnits);

								// Create the string.
								latLongValues[0] = _FormatDescription.FormatLatitudeValue(latitude, new ReadOnlyCollection<String>(sourceUnitsStringCollection), culture);
								latLongValues[1] = _FormatDescription.FormatLongitudeValue(longitude, new ReadOnlyCollection<String>(sourceUnitsStringCollection), culture);
							}
							return latLongValues;
						}
					}
				}
				catch (NotSupportedException)
				{
					throw;
				}
				catch (Exception)
				{
					throw GetConvertToException(value, destinationType);
				}
			}

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <inheritdoc />
		public override Boolean CanConvertTo(Type destinationType)
		{
			// We can convert to a string or a string collection where each item is a coordinate.
			if (destinationType == typeof(String) || destinationType == typeof(String[]))
			{
				return true;
			}

			return base.CanConvertTo(destinationType);
		}

		/// <inheritdoc />
		public override Object ConvertFrom(CultureInfo culture, Object value)
		{
			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					// From a string.
					if (value.GetType() == typeof(String))
					{
						Boolean hemisphereIsFirst;
						String[] coordinates;

						// Split the string into two elements.
						if (TrySplit((value as String), culture, out coordinates, out hemisphereIsFirst))
						{
							Angle latitude;
							if (TryParseCoordinate(coordinates[0], culture, hemisphereIsFirst, true, out latitude))
							{
								Angle longitude;
								if (TryParseCoordinate(coordinates[1], culture, hemisphereIsFirst, false, out longitude))
								{
									Double latInRadians = DataConverter.ConvertToSpecifiedUnit(latitude, AngleUnit.Radian);
									Double lonInRadians = DataConverter.ConvertToSpecifiedUnit(longitude, AngleUnit.Radian);

									return Position.FromLatLon(latInRadians, lonInRadians, AngleUnit.Radian, BaseTypeConverter.UnitSettings.Datum);
								}
							}
						}
					}
					// From a string collection.
					else if (value.GetType() == typeof(String[]))
					{
						String[] stringCollection = value as String[];
						if (stringCollection != null && stringCollection.Length == 2 && stringCollection[0] != null && stringCollection[1] != null)
						{
							// The two items are joined with the separator and parsed again as one
							// string, so both input shapes go through the same validation.
							return ConvertFrom(culture, String.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", stringCollection[0], Separator, stringCollection[1]));
						}
					}
				}
				catch (NotSupportedException)
				{
					throw;
				}
				catch (Exception)
				{
					throw GetConvertFromException(value);
				}
			}

			return base.ConvertFrom(culture, value);
		}

		/// <inheritdoc />
		public override Boolean CanConvertFrom(Type sourceType)
		{
			// We can convert from a string or a string collection where each item a coordinate.
			if (sourceType == typeof(String) || sourceType == typeof(String[]))
			{
				return true;
			}

			return base.CanConvertFrom(sourceType);
		}
		#endregion

		#region Private members

		/// <summary>
		/// Gets unit collection from specified format.
		/// </summary>
		/// <param name="format">Format used to parse value.</param>
		/// <returns>Created unit collection.</returns>
		private static AngleUnit[] GetUnitCollection(LatLonFormatDescription format)
		{
			List<AngleUnit> unitList = new List<AngleUnit>();
			unitList.Add(AngleUnit.Degree);
			// A null format means all three units are used, which is the case when parsing text.
			if ((format == null || format.DisplayMinutes))
			{
				unitList.Add(AngleUnit.Minute);
				// Seconds are only added when minutes are shown; a format that shows seconds but
				// not minutes still gets degrees only.
				if (format == null || format.DisplaySeconds)
				{
					unitList.Add(AngleUnit.Second);
				}
			}
			return unitList.ToArray();
		}

		/// <summary>
		/// Parses stored format in order to have up to date format description.
		/// </summary>
		private void InitializeFormat()
		{
			if (_FormatDescription == null)
			{
				try
				{
					// The format is parsed only once, so a later change to CustomFormat has no
					// effect here after the first call.
					_FormatDescription = LatLonFormatDescription.Parse(CustomFormat);
				}
				catch (FormatException)
				{
					_FormatDescription = LatLonFormatDescription.Parse(DefaultFormat);
				}
			}
		}

		/// <summary>
		/// Splits specified string in a form {coordinate 1/coordinate 2} from and {S/N/E/W} sign.
		/// </summary>
		/// <param name="input">String to split.</param>
		/// <param name="culture">The culture.</param>
		/// <param name="result">Collection of coordinates.</param>
		/// <param name="hemisphereIsFirst">True if hemisphere is first in <paramref name="input"/>; false otherwise.</param>
		/// <returns>True if the parsing succeeded; false otherwise.</returns>
		private static Boolean TrySplit(String input, CultureInfo culture, out String[] result, out Boolean hemisphereIsFirst)
		{
			hemisphereIsFirst = false;
			result = null;
			if (String.IsNullOrEmpty(input))
			{
				return false;
			}

			// Set upper invariant case.
			input = input.Trim().ToUpperInvariant();

			// Get sign tokens.
			culture = culture.ModifyCulture(CultureModification.Latitude);
			// Only the first character of each culture sign is used; this assumes the latitude and
			// longitude cultures give non-empty positive and negative signs.
			String[] latitudeSignCollection = new[]
			{
				culture.NumberFormat.PositiveSign.Substring(0, 1).ToUpperInvariant(), 
				culture.NumberFormat.NegativeSign.Substring(0, 1).ToUpperInvariant()
			};
			culture = culture.ModifyCulture(CultureModification.Longitude);
			String[] longitudeSignCollection = new[]
			{
				culture.NumberFormat.PositiveSign.Substring(0, 1).ToUpperInvariant(), 
				culture.NumberFormat.NegativeSign.Substring(0, 1).ToUpperInvariant()
			};

			// There should be four unique tokens.
			List<String> forbidden = latitudeSignCollection.Union(longitudeSignCollection).ToList();
			// All four hemisphere letters must be different, or a letter could not tell latitude
			// from longitude and the input could not be split.
			if (forbidden.Distinct().Count() != 4)
			{
				return false;
			}

			// Replace all signs by a single one per hemisphere.
			(String ToReplace, String Sign, String Forbidden)[] signs = new (String, String, String)[] 
			{ 
				(latitudeSignCollection[0], StringTable.LatitudePositiveSignLong.ToUpperInvariant(), latitudeSignCollection[1]),
				(latitudeSignCollection[1], StringTable.LatitudeNegativeSignLong.ToUpperInvariant(), latitudeSignCollection[0]),
				(longitudeSignCollection[0], StringTable.LongitudePositiveSignLong.ToUpperInvariant(), longitudeSignCollection[1]),
				(longitudeSignCollection[1], StringTable.LongitudeNegativeSignLong.ToUpperInvariant(), longitudeSignCollection[0])
			};
			foreach (var tuple in signs)
			{
				String signCode = tuple.ToReplace;
				// Every prefix of the token is replaced, longest first, but a prefix equal to the
				// opposite hemisphere's token is skipped so it is not turned into the wrong
				// hemisphere.
				while (signCode != null && signCode.Length > 0)
				{
					// Do not replace if it found a forbidden sign.
					if (signCode != tuple.Forbidden)
					{
						input = input.Replace(signCode, tuple.Sign);
					}
					signCode = signCode.Substring(0, signCode.Length - 1);
				}
			}

			// Replace all group separators by decimal separators.
			// Accept any culture group separator because resource does not use a valid one.
			if (culture.NumberFormat.NumberGroupSeparator == "." || culture.NumberFormat.NumberGroupSeparator == ",")
			{
				input = input.Replace(culture.NumberFormat.NumberGroupSeparator, culture.NumberFormat.NumberDecimalSeparator);
			}

			// Replace non alphanumeric characters by a single blanks.
			StringBuilder buffer = new StringBuilder(input.Length);
			while (input.Length > 0)
			{
				String character = input.Substring(0, 1);
				input = input.Substring(1);
				// Only digits, the decimal separator and hemisphere letters are kept; everything
				// else becomes a blank, so degree, minute and second symbols work as spacing.
				if (Char.IsDigit(character[0]) || character == culture.NumberFormat.NumberDecimalSeparator || forbidden.Contains(character))
				{
					buffer.Append(character);
				}
				else
				{
					buffer.Append(" ");
				}
			}
			input = buffer.ToString().Trim();

			//
			// Take index of the two signs located.
			// Example : "9772,9524N   074,6992W"
			// --> {(4, "N"), (15, "W")}
			//

			var indexSignCollection = forbidden.Select(s => new { s = s, i = input.IndexOf(s, StringComparison.OrdinalIgnoreCase) })
				.Where(b => b.i != -1)
				.Select(b => new { Index = b.i, Sign = b.s }).OrderBy(o => o.Index).ToList();

			//
			// Fail if there are not 2 signs.
			//

			if (indexSignCollection.Count != 2)
			{
				return false;
			}

			//
			// Fail if one of the sign (first or last) is missing.
			// Example : "9772,9524N   -074,6992"
			// The sign 'E' is not the first character and not the last character.
			//

			Boolean firstSignIsFirst = indexSignCollection[0].Index == 0;
			// Exactly one of "first letter at the start" and "second letter at the end" must be
			// true; both true or both false means the letters are not placed consistently around
			// the two coordinates.
			Boolean secondSignIsLast = indexSignCollection[1].Index == input.Length - indexSignCollection[1].Sign.Length;
			if (firstSignIsFirst == secondSignIsLast)
			{
				return false;
			}

			//
			// False if there are the same sign for latitude or longitude
			// or if there are two sign of the same hemisphere.
			// Example : "9772&9524&   N074,6992E"
			// There are two 'E'.
			//

			Boolean firstIsLatSign = latitudeSignCollection.Contains(indexSignCollection[0].Sign);
			Boolean firstIsLongSign = longitudeSignCollection.Contains(indexSignCollection[0].Sign);
			Boolean secondIsLatSign = latitudeSignCollection.Contains(indexSignCollection[1].Sign);
			Boolean secondIsLongSign = longitudeSignCollection.Contains(indexSignCollection[1].Sign);
			// Each letter must belong to exactly one axis, and the two letters must be on
			// different axes, one latitude and one longitude.
			if (firstIsLatSign == firstIsLongSign ||
				secondIsLatSign == secondIsLongSign ||
				firstIsLatSign == secondIsLatSign ||
				firstIsLongSign == secondIsLongSign)
			{
				return false;
			}

			//
			// Split in two parts.
			//

			String[] parts = new String[2];
			if (firstSignIsFirst)
			{
				// With letters in front, the split is at the second letter, which starts the
				// second coordinate.
				parts[0] = input.Substring(0, indexSignCollection[1].Index).Trim();
				parts[1] = input.Substring(indexSignCollection[1].Index).Trim();
				hemisphereIsFirst = true;
			}
			else
			{
				// With letters at the end, the first coordinate ends just after the first letter,
				// so the +1 keeps that letter with it.
				parts[0] = input.Substring(0, indexSignCollection[0].Index + 1).Trim();
				parts[1] = input.Substring(indexSignCollection[0].Index + 1).Trim();
				hemisphereIsFirst = false;
			}

			//
			// Reverse list if it starts by longitude sign.
			//

			if (firstIsLongSign)
			{
				// The parts are swapped when the longitude letter comes first, so the caller
				// always gets latitude at index 0.
				parts = parts.Reverse().ToArray();
			}

			result = parts;
			return true;

		}

		/// <summary>
		/// Tries to parse a coordinate in a culture.
		/// </summary>
		/// <param name="coordinate">The coordinate format.</param>
		/// <param name="culture">The culture.</param>
		/// <param name="hemisphereIsfirst">True if the hemisphere is first.</param>
		/// <param name="isLatitude">True of <paramref name="coordinate"/> is a latitude; false if it is a longitude.</param>
		/// <param name="result">An angle.</param>
		/// <returns>True if the parsing succeeded; false otherwise.</returns>
		private static Boolean TryParseCoordinate(String coordinate, CultureInfo culture, Boolean hemisphereIsfirst, Boolean isLatitude, out Angle result)
		{
			result = Angle.Empty;
			if (String.IsNullOrEmpty(coordinate))
			{
				return false;
			}

			// Set upper invariant case.
			coordinate = coordinate.Trim().ToUpperInvariant();

			// Get culture.
			culture = culture.ModifyCulture(isLatitude ? CultureModification.Latitude : CultureModification.Longitude);

			// Prepare available format matching.
			Boolean? isNegative = null;
			Double[] values = null;
			// The most detailed pattern is tried first, then degrees and minutes, then degrees
			// alone; the first one that matches decides how the numbers are read.
			Regex regex = new Regex(GetDegreesMinutesSecondsPattern(hemisphereIsfirst, culture));
			if (regex.IsMatch(coordinate))
			{
				// DD MM SS.SSS
				Match match = regex.Match(coordinate);
				isNegative = GetIsNegative(match, _HemisphereCaptureName, culture);
				values = GetValues(match, new[] { _DegreesCaptureName, _MinutesCaptureName, _SecondsCaptureName }, culture);
			}
			else
			{
				regex = new Regex(GetDegreesMinutesPattern(hemisphereIsfirst, culture));
				if (regex.IsMatch(coordinate))
				{
					// DD MM.MMMMM
					Match match = regex.Match(coordinate);
					isNegative = GetIsNegative(match, _HemisphereCaptureName, culture);
					values = GetValues(match, new[] { _DegreesCaptureName, _MinutesCaptureName }, culture);
				}
				else
				{
					regex = new Regex(GetDegreesPattern(hemisphereIsfirst, culture));
					if (regex.IsMatch(coordinate))
					{
						// DD.DDDDDD
						Match match = regex.Match(coordinate);
						isNegative = GetIsNegative(match, _HemisphereCaptureName, culture);
						values = GetValues(match, new[] { _DegreesCaptureName }, culture);
					}
				}
			}

			// Create angle.
			if (isNegative != null && values != null && values.Length >= 1 && values.Length <= 3)
			{
				// Convert into angle using unit collection.
				AngleUnit[] sourceUnits = GetUnitCollection(null);
				Double value = 0;
				for (Int32 index = 0; index < values.Length; index++)
				{
					// The absolute value is taken so that the sign comes only from the hemisphere
					// letter; for example, 10°30' S gives -(10 + 0.5) degrees, which is -10.5
					// degrees.
					Angle angle = Angle.FromSpecifiedUnit(Math.Abs(values[index]), sourceUnits[index]);
					value += DataConverter.ConvertToSpecifiedUnit(angle, AngleUnit.Radian);
				}

				// Sign.
				if (isNegative.Value)
				{
					value = -value;
				}
				result = Angle.FromRadian(value);
				return true;
			}
			return false;
		}

		private static String GetDegreesMinutesSecondsPattern(Boolean hemisphereIsFirst, CultureInfo culture)
		{
			// Create optionally signed decimal pattern for seconds.
			SignValueUnitPatternParameters parameters = new SignValueUnitPatternParameters()
			{
				ValueKind = NumericValueKind.Decimal,
				ValueCaptureName = _SecondsCaptureName,
				SignMode = hemisphereIsFirst ? PresenceConstraint.Forbidden : PresenceConstraint.Mandatory,
				SignLocation = hemisphereIsFirst ? PartLocation.Anywhere : PartLocation.Last,
				SignCaptureName = hemisphereIsFirst ? null : _HemisphereCaptureName,
				UnitMode = PresenceConstraint.Forbidden,
			};
			RegexPattern secondsPattern = RegexPattern.CreateSignValueUnitPattern(culture, parameters);

			// Create optionally signed integer pattern for minutes.
			parameters = new SignValueUnitPatternParameters()
			{
				ValueKind = NumericValueKind.Integer,
				ValueCaptureName = _MinutesCaptureName,
				SignMode = PresenceConstraint.Forbidden,
				UnitMode = PresenceConstraint.Forbidden
			};
			RegexPattern minutesPattern = RegexPattern.CreateSignValueUnitPattern(culture, parameters);

			// Create hemisphere optionally signed integer pattern for units.
			parameters = new SignValueUnitPatternParameters()
			{
				ValueKind = NumericValueKind.Integer,
				ValueCaptureName = _DegreesCaptureName,
				SignMode = hemisphereIsFirst ? PresenceConstraint.Mandatory : PresenceConstraint.Forbidden,
				SignLocation = hemisphereIsFirst ? PartLocation.First : PartLocation.Anywhere,
				SignCaptureName = hemisphereIsFirst ? _HemisphereCaptureName : null,
				UnitMode = PresenceConstraint.Forbidden,
			};
			RegexPattern degreesPattern = RegexPattern.CreateSignValueUnitPattern(culture, parameters);

			// Create combined pattern.
			return (degreesPattern).Concatenate(minutesPattern, SpacingMode.OneOrMore, WhiteSpaces.All).Concatenate(secondsPattern, SpacingMode.OneOrMore, WhiteSpaces.All).WholeString().ToString();
		}

		private static String GetDegreesMinutesPattern(Boolean hemisphereIsFirst, CultureInfo culture)
		{
			// Create optionally signed decimal pattern for minutes.
			SignValueUnitPatternParameters parameters = new SignValueUnitPatternParameters()
			{
				ValueKind = NumericValueKind.Decimal,
				ValueCaptureName = _MinutesCaptureName,
				SignMode = hemisphereIsFirst ? PresenceConstraint.Forbidden : PresenceConstraint.Mandatory,
				SignLocation = hemisphereIsFirst ? PartLocation.Anywhere : PartLocation.Last,
				SignCaptureName = hemisphereIsFirst ? null : _HemisphereCaptureName,
				UnitMode = PresenceConstraint.Forbidden
			};
			RegexPattern minutesPattern = RegexPattern.CreateSignValueUnitPattern(culture, parameters);

			// Create Hemisphere optionally signed integer pattern for units.
			parameters = new SignValueUnitPatternParameters()
			{
				ValueKind = NumericValueKind.Integer,
				ValueCaptureName = _DegreesCaptureName,
				SignMode = hemisphereIsFirst ? PresenceConstraint.Mandatory : PresenceConstraint.Forbidden,
				SignLocation = hemisphereIsFirst ? PartLocation.First : PartLocation.Anywhere,
				SignCaptureName = hemisphereIsFirst ? _HemisphereCaptureName : null,
				UnitMode = PresenceConstraint.Forbidden
			};
			RegexPattern degreesPattern = RegexPattern.CreateSignValueUnitPattern(culture, parameters);

			// Create combined pattern.
			return (degreesPattern).Concatenate(minutesPattern, SpacingMode.OneOrMore, WhiteSpaces.All).WholeString().ToString();
		}

		private static String GetDegreesPattern(Boolean hemisphereIsFirst, CultureInfo culture)
		{
			// Create mandatory signed decimal pattern for degrees.
			SignValueUnitPatternParameters parameters = new SignValueUnitPatternParameters()
			{
				ValueKind = NumericValueKind.Decimal,
				ValueCaptureName = _DegreesCaptureName,
				SignMode = PresenceConstraint.Mandatory,
				SignLocation = hemisphereIsFirst ? PartLocation.First : PartLocation.Last,
				SignCaptureName = _HemisphereCaptureName,
				UnitMode = PresenceConstraint.Forbidden,
			};
			RegexPattern degreesPattern = RegexPattern.CreateSignValueUnitPattern(culture, parameters);

			// Create combined pattern.
			return (degreesPattern).WholeString().ToString();
		}

		private static Boolean GetIsNegative(Match match, String signCaptureName, CultureInfo culture)
		{
			Group signGroup = match.Groups[signCaptureName];
			// A coordinate is negative only when the captured letter equals the culture's negative
			// sign for that axis.
			return signGroup != null && signGroup.Success && !String.IsNullOrEmpty(signGroup.Value) && String.Compare(signGroup.Value.Trim(), culture.NumberFormat.NegativeSign, StringComparison.OrdinalIgnoreCase) == 0;
		}

		private static Double[] GetValues(Match match, String[] captureNames, CultureInfo culture)
		{
			// Get values.
			Double[] values = new Double[captureNames.Length];
			for (Int32 index = 0; index < captureNames.Length; index++)
			{
				Double value = 0;
				Group emitterGroup = match.Groups[captureNames[index]];
				if (emitterGroup != null && emitterGroup.Success && !String.IsNullOrEmpty(emitterGroup.Value))
				{
					// A number that does not parse counts as 0 instead of making the whole parse
					// fail.
					if (!Double.TryParse(emitterGroup.Value, NumberStyles.Any, culture, out value))
					{
						value = 0;
					}
				}
				values[index] = value;
			}
			return values;
		}
		#endregion
	}
}
