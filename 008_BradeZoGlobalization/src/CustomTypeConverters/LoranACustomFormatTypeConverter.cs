using System;
using System.Globalization;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	/// <summary>
	/// Custom format converter for Loran-A positions.
	/// </summary>
	[TypeConverterKind(CustomTypeConverterKind.LoranA)]
	internal sealed class LoranACustomFormatTypeConverter : BaseCustomFormatTypeConverter
	{
		// Last position converted to Loran-A.
		private Position _LastPositionConvertedToLoranA;
		// Format description.
		private LoranAFormatDescription _LoranAFormat;

		/// <summary>
		/// Initializes a new instance of the <see cref="LoranACustomFormatTypeConverter"/> class with specified custom format.
		/// </summary>
		/// <param name="customFormat">Custom format to be used by this converter.</param>
		public LoranACustomFormatTypeConverter(String customFormat) :
			base(customFormat)
		{
			_LastPositionConvertedToLoranA = Position.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LoranACustomFormatTypeConverter"/> class.
		/// </summary>
		public LoranACustomFormatTypeConverter()
		{
			_LastPositionConvertedToLoranA = Position.Empty;
		}

		/// <summary>
		/// Gets the default format.
		/// </summary>
		protected override String DefaultFormat
		{
			get { return "S:ZZ00.00"; }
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
						// From a position.
						if (value.GetType() == typeof(Position))
						{
							String[] convertedValue = ConvertTo(culture, value, typeof(String[])) as String[];
							if (convertedValue != null && convertedValue.Length == 2)
							{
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
							String[] loranAValues = new[] { NotAvailable, NotAvailable };
							Position position = (Position)value;
							if (!position.IsEmpty)
							{
								// Convert position into Loran-A.
								LoranAPosition loranAPosition = PositionConverter.ConvertToLoranA(position, TDsSettings.LoranAReferenceStations);
								// The channel and repetition-rate labels come from the station
								// pairs in the current settings, so each formatted value names the
								// pair it belongs to.
								String chamberAndPeriodFirstPair = TDsSettings.LoranAReferenceStations.FirstPair.GetChannelAndPulseRepetitionRate();
								String chamberAndPeriodSecondPair = TDsSettings.LoranAReferenceStations.SecondPair.GetChannelAndPulseRepetitionRate();

								// Convert values.
								InitializeFormat();
								loranAValues[0] = _LoranAFormat.FormatValue(chamberAndPeriodFirstPair, loranAPosition.FirstValue, culture);
								loranAValues[1] = _LoranAFormat.FormatValue(chamberAndPeriodSecondPair, loranAPosition.SecondValue, culture);

								// Remember position.
								_LastPositionConvertedToLoranA = position;
							}
							return loranAValues;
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
			// We can convert to a string or a string collection where each item is a value.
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
						// The text is split on every separator without removing empty entries, and
						// the resulting array is parsed again below.
						String[] result = (value as String).Split(new[] { Separator }, StringSplitOptions.None);
						return ConvertFrom(culture, result);
					}
					// From a string collection.
					else if (value.GetType() == typeof(String[]))
					{
						String[] valueToParse = value as String[];

						// Get Loran-A values.
						LoranAValue parsedValue = LoranAValue.Parse(valueToParse[0], culture);
						Double loranAValue1 = parsedValue.Value;
						parsedValue = LoranAValue.Parse(valueToParse[1], culture);
						Double loranAValue2 = parsedValue.Value;

						// Convert to a position.
						return Position.FromLoranA(TDsSettings.LoranAReferenceStations, loranAValue1, loranAValue2, _LastPositionConvertedToLoranA);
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
			// We can convert from a string or a string collection where each item a value.
			if (sourceType == typeof(String) || sourceType == typeof(String[]))
			{
				return true;
			}

			return base.CanConvertFrom(sourceType);
		}

		/// <summary>
		/// Parses stored format in order to have up to date format description.
		/// </summary>
		private void InitializeFormat()
		{
			if (_LoranAFormat == null)
			{
				try
				{
					_LoranAFormat = LoranAFormatDescription.Parse(CustomFormat);
				}
				catch (FormatException)
				{
					_LoranAFormat = LoranAFormatDescription.Parse(DefaultFormat);
				}
			}
		}
	}
}
