using System;
using System.Globalization;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    /// <summary>
    ///   TypeConverter for the <see cref="ToranPairType"/> structure.
    /// </summary>
    internal sealed class ToranPairTypeTypeConverter :
        BaseEnumTypeConverter<ToranPairType>
    {
        private ToranPairTypeTypeConverter()
        {
        }

        /// <summary>
        /// Instance property.
        /// </summary>
        public static ITypeConverter Instance => _Instance;

        /// <summary>
        ///   Converts the given value to the type of this converter.
        /// </summary>
        /// <param name="value">The <see cref="ToranPairType"/> to convert.</param>
        /// <param name="culture">An optional culture.</param>
        /// <returns>A <see cref="String"/>.</returns>
        protected override string GetTranslatedString(ToranPairType value, CultureInfo culture)
        {
            // Only A and B have text; any other value throws.
            switch (value)
            {
                case ToranPairType.A:
                    return ToranStrings.ToranPairA;
                case ToranPairType.B:
                    return ToranStrings.ToranPairB;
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
            // Strings are accepted here even when the base converter does not accept them, so text
            // can be parsed back into a pair type.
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
        /// <returns>An <see cref="ToranPairType"/>.</returns>
        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value != null)
            {
                // A single character such as 'A' is widened to a one-character string, so it goes
                // through the same string parsing as "A".
                if (value is char)
                {
                    value = new string((char)value, 1);
                }
            }

            ToranPairType result;
            // String parsing is tried first; null and non-string input falls through to the base
            // conversion, which decides whether to fail.
            if (TryConvertFromString(culture, value, out result))
            {
                return result;
            }
            else
            {
                return base.ConvertFrom(culture, value);
            }
        }

        private static readonly ITypeConverter _Instance = new ToranPairTypeTypeConverter();
    }
}
