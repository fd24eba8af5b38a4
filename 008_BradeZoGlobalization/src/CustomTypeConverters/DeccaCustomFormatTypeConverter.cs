/*
 * Converts a Position into two Decca readings, each made of a zone, a lane and a slave and
 * formatted by a custom Decca format (default "S:ZZ00.00"). The result is a two-element text
 * array, or one string with the two parts joined by Separator. The reverse direction splits and
 * parses those parts and rebuilds a Position. Both directions use the reference stations in
 * TDsSettings. The instance keeps the last non-empty Position it formatted and hands it to
 * Position.FromDecca when parsing, so a parse result can depend on earlier ConvertTo calls on the
 * same instance.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Decca)]
	internal sealed class DeccaCustomFormatTypeConverter : BaseCustomFormatTypeConverter
	{
		#region Public constructors

		public DeccaCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
			// Starts empty, so a parse before any formatting passes an empty position to
			// Position.FromDecca.
			_LastPositionConvertedToDecca = Position.Empty;
		}

		public DeccaCustomFormatTypeConverter()
		{
			_LastPositionConvertedToDecca = Position.Empty;
		}

		#endregion

		#region BaseCustomFormatTypeConverter

		protected override string DefaultFormat => "S:ZZ00.00";

		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if (destinationType == typeof(string))
					{
						if (value.GetType() == typeof(Position))
						{
							// The string form is built from the array form and joined with
							// Separator; an empty position therefore gives NotAvailable, then
							// Separator, then NotAvailable.
							string[] decca = ConvertTo(culture, value, typeof(string[])) as string[];
							if (decca != null && decca.Length == 2)
								return decca[0] + Separator + decca[1];
						}
					}
					else if (destinationType == typeof(string[]))
					{
						if (value.GetType() == typeof(Position))
						{
							// Left as NotAvailable in both slots when the position is empty.
							string[] result = {NotAvailable, NotAvailable};
							var positionValue = (Position) value;
							if (!positionValue.IsEmpty)
							{
								DeccaPosition decca = PositionConverter.ConvertToDecca(
									positionValue,
									TDsSettings.DeccaReferenceStations);

								InitializeFormat();
								result[0] = _DeccaFormat.FormatValue(
									decca.FirstZone, decca.FirstLane, decca.FirstSlave, culture);

								result[1] = _DeccaFormat.FormatValue(
									decca.SecondZone, decca.SecondLane, decca.SecondSlave, culture);

								// Recorded only after both parts formatted without error, for
								// later use by ConvertFrom.
								_LastPositionConvertedToDecca = positionValue;
							}
							return result;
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

		#endregion BaseCustomFormatTypeConverter

		#region TypeConverter

		public override bool CanConvertTo(System.Type destinationType)
		{
			if (destinationType == typeof(string) || destinationType == typeof(string[]))
				return true;

			return base.CanConvertTo(destinationType);
		}

		public override object ConvertFrom(CultureInfo culture, object value)
		{
			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if (value.GetType() == typeof(string))
					{
						// StringSplitOptions.None keeps empty pieces. Text without Separator
						// yields one piece, so reading the second element fails and that failure
						// is wrapped as a conversion error.
						string[] deccaValues = (value as string).Split(new[] {Separator}, StringSplitOptions.None);
						return ConvertFrom(culture, deccaValues);
					}
					if (value.GetType() == typeof(string[]))
					{
						string[] deccaValues = value as string[];

						// Each part is parsed into a zone and a lane with the given culture. Only
						// the first two array elements are read, and NotAvailable gets no special
						// handling here.
						DeccaZoneAndLane deccaFirstZoneAndLane = DeccaZoneAndLane.Parse(deccaValues[0], culture);
						double firstLane = deccaFirstZoneAndLane.Lane;
						string firstZone = deccaFirstZoneAndLane.Zone;

						DeccaZoneAndLane deccaSecondZoneAndLane = DeccaZoneAndLane.Parse(deccaValues[1], culture);
						double secondLane = deccaSecondZoneAndLane.Lane;
						string secondZone = deccaSecondZoneAndLane.Zone;

						return Position.FromDecca(TDsSettings.DeccaReferenceStations,
							firstZone, firstLane,
							secondZone, secondLane,
							_LastPositionConvertedToDecca);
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

		public override bool CanConvertFrom(System.Type sourceType)
		{
			if (sourceType == typeof(string) || sourceType == typeof(string[]))
				return true;

			return base.CanConvertFrom(sourceType);
		}

		#endregion TypeConverter

		/// <summary>
		/// Parses CustomFormat once, falling back to DefaultFormat when it does not parse. The
		/// result is cached in _DeccaFormat.
		/// </summary>
		void InitializeFormat()
		{
			if (_DeccaFormat == null)
			{
				try
				{
					_DeccaFormat = DeccaFormatDescription.Parse(CustomFormat);
				}
				catch (FormatException)
				{
					_DeccaFormat = DeccaFormatDescription.Parse(DefaultFormat);
				}
			}
		}

		/// <summary>
		/// Written by ConvertTo and read by ConvertFrom.
		/// </summary>
		Position _LastPositionConvertedToDecca;
		DeccaFormatDescription _DeccaFormat;
	}
}
