/*
 * Formats a Position as Gyoku area text, one way only. The Position goes through
 * PositionConverter.ConvertToGyokuArea, and its five area levels are formatted by a Gyoku format
 * description whose default is "Accuracy=SpotArea". The text-array form calls the string form and
 * splits its result into three parts around the first '-'. Empty positions and empty areas give
 * NotAvailable. CanConvertFrom always returns false, and no ConvertFrom override exists.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	[TypeConverterKind(CustomTypeConverterKind.Gyoku)]
	internal sealed class GyokuCustomFormatTypeConverter : BaseCustomFormatTypeConverter
	{
		/// <summary>
		/// Null until InitializeFormat parses it; after that it is reused for every call.
		/// </summary>
		GyokuFormatDescription _GyokuFormat;

		protected override string DefaultFormat => "Accuracy=SpotArea";

		#region Constructors

		public GyokuCustomFormatTypeConverter()
			: base()
		{
		}

		public GyokuCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		#endregion //Constructors

		#region TypeConverter overrides

		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException(nameof(destinationType));

			if (value != null)
			{
				culture = EnsureNonNull(culture);

				try
				{
					if (value.GetType() == typeof(Position))
					{
						if (destinationType == typeof(string[]))
						{
							string gyoku = ConvertTo(culture, value, typeof(string)) as string;
							// The result always has three parts. Only the first is NotAvailable
							// when no area is known; if the text has no '-', the whole text is the
							// first part.
							string[] result = {NotAvailable, string.Empty, string.Empty};
							if (gyoku != NotAvailable)
							{
								result[0] = gyoku.Trim();
								// Only the first '-' splits the text; for example "A-B-C" gives
								// "A", "-" and "B-C".
								int separatorIndex = gyoku.IndexOf('-');
								if (separatorIndex != -1)
								{
									result[0] = gyoku.Substring(0, separatorIndex).Trim();
									// The '-' itself is kept as the middle element, so joining the
									// three parts without spaces restores the text minus the
									// trimmed whitespace.
									result[1] = gyoku.Substring(separatorIndex, 1);
									result[2] = gyoku.Substring(separatorIndex + 1).Trim();
								}
							}

							return result;
						}
						if (destinationType == typeof(string))
						{
							InitializeFormat();
							var positionValue = (Position) value;
							if (positionValue.IsEmpty)
								return NotAvailable;
							var gyokuArea = PositionConverter.ConvertToGyokuArea(positionValue);
							if (gyokuArea.IsEmpty)
								return NotAvailable;
							// All five area levels are passed; the format description decides
							// which of them appear.
							return _GyokuFormat.FormatValues(
								gyokuArea.MajorArea, gyokuArea.IntermediateArea, gyokuArea.SmallArea,
								gyokuArea.MinuteArea, gyokuArea.SpotArea);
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

		public override bool CanConvertTo(System.Type destinationType)
		{
			if (destinationType == typeof(string)
				|| destinationType == typeof(string[]))
				return true;

			return base.CanConvertTo(destinationType);
		}

		public override bool CanConvertFrom(System.Type sourceType)
		{
			// Parsing Gyoku text is never offered, for any source type.
			return false;
		}

		#endregion // TypeConverter overrides

		/// <summary>
		/// Parses CustomFormat once, falling back to DefaultFormat when it does not parse.
		/// </summary>
		void InitializeFormat()
		{
			if (this._GyokuFormat == null)
			{
				try
				{
					this._GyokuFormat = GyokuFormatDescription.Parse(this.CustomFormat);
				}
				catch (FormatException)
				{
					this._GyokuFormat = GyokuFormatDescription.Parse(this.DefaultFormat);
				}
			}
		}
	}
}
