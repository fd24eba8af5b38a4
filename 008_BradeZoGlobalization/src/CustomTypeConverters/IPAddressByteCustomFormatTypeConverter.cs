using System;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	/// <summary>
	/// Custom format converter for 'byte[]' buffers type storing IP address version 4.
	/// </summary>
	[TypeConverterKind(CustomTypeConverterKind.IPAddress)]
	internal sealed class IPAddressByteCustomFormatTypeConverter : BaseCustomFormatTypeConverter
	{
		// Full IP regex.
		private static Regex _FullIPRegex = InitializeFullIpRegex();

		// First byte group capture name.
		private const String _FirstByteCaptureName = "firstByte";
		// Second octet group capture name.
		private const String _SecondByteCaptureName = "secondByte";
		// Third octet group capture name.
		private const String _ThridByteCaptureName = "thridByte";
		// Fourth octet group capture name.
		private const String _FourthByteCaptureName = "fourthByte";

		// Format description.
		private IPAddressByteFormatDescription _FormatDescription;

		/// <summary>
		/// Create regex on construction to speed up execution in Pocket PC.
		/// </summary>
		/// <returns>Created regex or null if there was a problem.</returns>
		private static Regex InitializeFullIpRegex()
		{
			try
			{
				// Description of the parameters to crete an IPv4 regex.
				IPAddressV4PatternParameters parameters = new IPAddressV4PatternParameters()
				{
					MatchMode = MatchMode.WholeInputString,
					FirstByteCaptureName = _FirstByteCaptureName,
					SecondByteCaptureName = _SecondByteCaptureName,
					ThirdByteCaptureName = _ThridByteCaptureName,
					FourthByteCaptureName = _FourthByteCaptureName,
				};
				// The capture names passed here must be the same constants that ConvertFrom reads
				// back from the match groups.
				RegexPattern regexPattern = RegexPattern.CreateIPAddressV4Pattern(parameters);
				return new Regex(regexPattern.ToString());
			}
			// Setting all these values should never throw. Hardcoded it is safe.
			catch (ArgumentException)
			{
				Debug.Assert(false);
			}
			catch (InvalidOperationException)
			{
				Debug.Assert(false);
			}
			// When this returns null, _FullIPRegex stays null, so later parsing throws and the
			// exception is rewrapped as a convert-from error.
			return null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IPAddressByteCustomFormatTypeConverter"/> class.
		/// </summary>
		public IPAddressByteCustomFormatTypeConverter()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IPAddressByteCustomFormatTypeConverter"/> class with specified custom format.
		/// </summary>
		/// <param name="customFormat">Custom format to be used by this converter.</param>
		public IPAddressByteCustomFormatTypeConverter(String customFormat) :
			base(customFormat)
		{
		}

		/// <summary>
		/// Gets the default format.
		/// </summary>
		protected override String DefaultFormat
		{
			get { return "000;Values = 0 to 255"; }
		}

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
						Byte[] buffer = value as Byte[];
						if (buffer != null)
						{
							// Parse format description if not valid.
							if (_FormatDescription == null)
							{
								try
								{
									// The description is parsed once and cached, so CustomFormat
									// is read only on the first formatting call.
									_FormatDescription = IPAddressByteFormatDescription.Parse(CustomFormat);
								}
								catch (FormatException)
								{
									// If the custom format does not parse, the default format is
									// used instead, so formatting still produces text.
									_FormatDescription = IPAddressByteFormatDescription.Parse(DefaultFormat);
								}
							}

							return _FormatDescription.FormatValue(buffer);
						}
					}
				}
				catch (NotSupportedException)
				{
					// NotSupportedException is let through unchanged; every other failure is
					// rewrapped by the catch below.
					throw;
				}
				catch (Exception)
				{
					throw GetConvertToException(value, destinationType);
				}
			}

			// Reached when the value is null, is not a byte array, or the destination is not
			// String; the base class decides what happens then.
			return base.ConvertTo(culture, value, destinationType);
		}

		/// <inheritdoc />
		public override Boolean CanConvertTo(Type destinationType)
		{
			// We can convert to a string only.
			if (destinationType == typeof(String))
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
					// Convert from a string.
					String input = value as String;
					if (input != null)
					{
						// Get a match.
						Match matchedIP = _FullIPRegex.Match(input);

						// A failed Match has an empty Value, so this check rejects input that does
						// not match the whole-string IPv4 pattern.
						if (matchedIP != null && !String.IsNullOrEmpty(matchedIP.Value))
						{
							// Octets are parsed with the invariant culture so that the user's
							// culture cannot change how digits are read; an octet above 255 throws
							// and is rewrapped below.
							Byte firstByte = Byte.Parse(matchedIP.Groups[_FirstByteCaptureName].Value, NumberStyles.Integer, CultureInfo.InvariantCulture);
							Byte secondByte = Byte.Parse(matchedIP.Groups[_SecondByteCaptureName].Value, NumberStyles.Integer, CultureInfo.InvariantCulture);
							Byte thridByte = Byte.Parse(matchedIP.Groups[_ThridByteCaptureName].Value, NumberStyles.Integer, CultureInfo.InvariantCulture);
							Byte fourthByte = Byte.Parse(matchedIP.Groups[_FourthByteCaptureName].Value, NumberStyles.Integer, CultureInfo.InvariantCulture);
							return new[] { firstByte, secondByte, thridByte, fourthByte };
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
			// We can convert from a string only.
			if (sourceType == typeof(String))
			{
				return true;
			}

			return base.CanConvertFrom(sourceType);
		}
	}
}
