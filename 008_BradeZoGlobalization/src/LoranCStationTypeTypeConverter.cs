/*
 * Converts LoranCStationType values to localized station-role text and back. GetTranslatedString
 * maps Master and the five lettered slave types to LoranCStrings entries, while ConvertFrom
 * accepts a string or a single Char and tries the base class's TryConvertFromString before the
 * base conversion.
 */
using System;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;
using System.Globalization;

namespace BradeZo.Globalization
{
	public sealed class LoranCStationTypeTypeConverter : BaseEnumTypeConverter<LoranCStationType>
	{
		private static ITypeConverter _Instance = new LoranCStationTypeTypeConverter();

		private LoranCStationTypeTypeConverter()
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		protected override string GetTranslatedString(LoranCStationType value, CultureInfo culture)
		{
			switch (value)
			{
				case LoranCStationType.Master:
					return LoranCStrings.Loran_Master_Station;

				case LoranCStationType.Victor:
					return LoranCStrings.Loran_Slave_Station_V;

				case LoranCStationType.Whiskey:
					return LoranCStrings.Loran_Slave_Station_W;

				case LoranCStationType.XRay:
					return LoranCStrings.Loran_Slave_Station_X;

				case LoranCStationType.Yankee:
					return LoranCStrings.Loran_Slave_Station_Y;

				case LoranCStationType.Zulu:
					return LoranCStrings.Loran_Slave_Station_Z;
			}

			throw GetConvertToException(value, typeof(String));
		}

		public override bool CanConvertFrom(Type sourceType)
		{
			if (sourceType == typeof(String))
				return true;

			return base.CanConvertFrom(sourceType);
		}

		public override object ConvertFrom(CultureInfo culture, object value)
		{
			// A Char such as 'X' becomes the one-character string "X", so it goes through the same
			// string parse.
			if ((value != null) && (value is Char))
				value = new String((Char)value, 1);

			LoranCStationType type;
			if (TryConvertFromString(culture, value, out type))
				return type;

			// Reached when the string parse returns false or the value is of another type.
			return base.ConvertFrom(culture, value);
		}
	}
}
