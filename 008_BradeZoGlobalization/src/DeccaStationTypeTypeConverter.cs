/*
 * Maps the three DeccaStationType members to texts from DeccaStrings, using the same pattern as
 * the station converter: a private constructor, one instance created by the static initializer,
 * and an Instance getter. Values with no case throw the exception built by GetConvertToException.
 */
using DI = System.Diagnostics.DebuggerBrowsableAttribute;
using DS = System.Diagnostics.DebuggerStepThroughAttribute;
    using System.Globalization;

#pragma warning disable 1591    // Les commentaires de la documentation XML sont requis
namespace BradeZo.Globalization
{
    using BradeZo.AtomicTypes.Hyperboles;
    using BradeZo.Globalization.Internal;

    public sealed class DeccaStationTypeTypeConverter : BaseEnumTypeConverter<DeccaStationType>
    {
        private DeccaStationTypeTypeConverter()
        {
        }

        private static ITypeConverter _Instance = new DeccaStationTypeTypeConverter();
        /// <summary>
        /// Internal rather than public, so only code in this assembly can reach this converter.
        /// </summary>
        internal static ITypeConverter Instance
        {
            [DS]
            get { return _Instance; }
        }

        protected override string GetTranslatedString(DeccaStationType value, CultureInfo culture)
        {
            switch (value)
            {
                // These keys use the Slave_ prefix, so Green returns DeccaStrings.Slave_Green; an
                // undefined number cast to DeccaStationType reaches default and throws.
                case DeccaStationType.Green:
                    return DeccaStrings.Slave_Green;
                case DeccaStationType.Purple:
                    return DeccaStrings.Slave_Purple;
                case DeccaStationType.Red:
                    return DeccaStrings.Slave_Red;
                default:
                    throw GetConvertToException(value, typeof (string));
            }
        }
    }
}
#pragma warning restore 1591    // Les commentaires de la documentation XML sont requis
