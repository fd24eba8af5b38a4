/*
 * Converts ToranChainId values to display text by mapping each enum member to its entry in the
 * ToranStrings resources. Callers get a single shared converter through Instance, since the
 * constructor is private.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    /// <summary>
    ///   TypeConverter for the <see cref="ToranChainId"/> structure.
    /// </summary>
    public sealed class ToranChainIdTypeConverter :
        BaseEnumTypeConverter<ToranChainId>
    {
        private ToranChainIdTypeConverter()
        {
        }

        /// <summary>
        /// Instance property.
        /// </summary>
        public static ITypeConverter Instance => _Instance;

        /// <summary>
        ///   Converts the given value to the type of this converter.
        /// </summary>
        /// <param name="value">The <see cref="ToranChainId"/> to convert.</param>
        /// <param name="culture">An optional culture.</param>
        /// <returns>A <see cref="String"/>.</returns>
        protected override string GetTranslatedString(ToranChainId value, CultureInfo culture)
        {
            // Twelve members are mapped one to one. Adding a member to ToranChainId needs a new
            // case and a matching ToranStrings entry, or converting that member throws.
            switch (value)
            {
                case ToranChainId.Escaut:
                    return ToranStrings.ChainEscaut;
                case ToranChainId.Dunkerque:
                    return ToranStrings.ChainDunkerque;
                case ToranChainId.MancheEast:
                    return ToranStrings.ChainMancheEast;
                case ToranChainId.BaieDeSeine:
                    return ToranStrings.ChainBaieDeSeine;
                case ToranChainId.Iroise:
                    return ToranStrings.ChainIroise;
                case ToranChainId.SouthBretagne1665:
                    return ToranStrings.ChainSouthBretagne1665;
                case ToranChainId.SouthBretagne1967:
                    return ToranStrings.ChainSouthBretagne1967;
                case ToranChainId.EstuaireDeLaLoire:
                    return ToranStrings.ChainEstuaireDeLaLoire;
                case ToranChainId.Gascogne1631:
                    return ToranStrings.ChainGascogne1631;
                case ToranChainId.Gascogne1916:
                    return ToranStrings.ChainGascogne1916;
                case ToranChainId.WestMediterranee1709:
                    return ToranStrings.ChainWestMediterranee1709;
                case ToranChainId.WestMediterranee2034:
                    return ToranStrings.ChainWestMediterranee2034;
                // This branch is reached for any value not listed, such as an integer cast to
                // ToranChainId. It throws the exception that GetConvertToException builds with
                // string as the target type.
                default:
                    throw GetConvertToException(value, typeof(string));
            }
        }

        /// <summary>
        /// This is the only static field, so its initializer runs before Instance is first read
        /// even though the field is declared last.
        /// </summary>
        private static readonly ITypeConverter _Instance = new ToranChainIdTypeConverter();
    }
}
