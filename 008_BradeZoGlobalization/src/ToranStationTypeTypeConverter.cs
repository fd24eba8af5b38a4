using System;
using System.Globalization;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    /// <summary>
    ///   TypeConverter for the <see cref="ToranStationType"/> structure.
    /// </summary>
    internal sealed class ToranStationTypeTypeConverter :
        BaseEnumTypeConverter<ToranStationType>
    {
        private ToranStationTypeTypeConverter()
        {
        }

        /// <summary>
        /// Instance property.
        /// </summary>
        public static ITypeConverter Instance => _Instance;

        /// <summary>
        ///   Converts the given value to the type of this converter.
        /// </summary>
        /// <param name="value">The <see cref="ToranStationType"/> to convert.</param>
        /// <param name="culture">An optional culture.</param>
        /// <returns>A <see cref="String"/>.</returns>
        protected override string GetTranslatedString(ToranStationType value, CultureInfo culture)
        {
            // Only the four station types A1, A2, B1 and B2 have text; any other value throws.
            switch (value)
            {
                case ToranStationType.A1:
                    return ToranStrings.Toran_A1;
                case ToranStationType.A2:
                    return ToranStrings.Toran_A2;
                case ToranStationType.B1:
                    return ToranStrings.Toran_B1;
                case ToranStationType.B2:
                    return ToranStrings.Toran_B2;
                default:
                    throw GetConvertToException(value, typeof(string));
            }
        }

        /// <summary>
        ///   Determines whether this converter can convert an object of the given type
        ///   to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="sourceType">A <see cref="Type"/> that represents the source type.</param>
        /// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
        public override bool CanConvertFrom(Type sourceType)
        {
            // Accepts strings so that a station type typed as text can be parsed back.
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(sourceType);
        }

        /// <summary>
        ///   Converts the given object to the type of this converter.
        /// </summary>
        /// <param name="culture">An optional culture.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>An <see cref="ToranStationType"/>.</returns>
        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value != null)
            {
                // A char such as 'A' becomes a one-character string before parsing, so it is read
                // the same way as "A".
                if (value is char)
                {
                    value = new string((char)value, 1);
                }
            }

            ToranStationType result;
            // On a parse failure the base conversion decides the result, which can include
            // throwing.
            if (TryConvertFromString(culture, value, out result))
            {
                return result;
            }
            else
            {
                return base.ConvertFrom(culture, value);
            }
        }

        private static readonly ITypeConverter _Instance = new ToranStationTypeTypeConverter();
    }
}
