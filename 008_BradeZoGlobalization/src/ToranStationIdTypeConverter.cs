/*
 * Converts ToranStationId values to display text by looking each member up in the ToranStrings
 * resources. The private constructor and static Instance give callers one shared converter.
 * GetTranslatedString is the only conversion logic this class adds to its enum base.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    /// <summary>
    ///   TypeConverter for the <see cref="ToranStationId"/> structure.
    /// </summary>
    public sealed class ToranStationIdTypeConverter :
        BaseEnumTypeConverter<ToranStationId>
    {
        /// <summary>
        /// Private, so Instance is the only object of this type that callers can get.
        /// </summary>
        private ToranStationIdTypeConverter()
        {
        }

        /// <summary>
        /// Instance property.
        /// </summary>
        public static ITypeConverter Instance => _Instance;

        /// <summary>
        ///   Converts the given value to the type of this converter.
        /// </summary>
        /// <param name="value">The <see cref="ToranStationId"/> to convert.</param>
        /// <param name="culture">An optional culture.</param>
        /// <returns>A <see cref="String"/>.</returns>
        protected override string GetTranslatedString(ToranStationId value, CultureInfo culture)
        {
            // Twenty-eight members map one to one onto ToranStrings properties. The lookup is a
            // plain switch, so the order of the cases has no effect on the result.
            switch (value)
            {
                // The text comes from the resource property, not from the member name, so the
                // displayed wording can change without touching the enum.
                case ToranStationId.Antifer:
                    return ToranStrings.StationAntifer;
                case ToranStationId.Boulogne:
                    return ToranStrings.StationBoulogne;
                case ToranStationId.Bourbourg:
                    return ToranStrings.StationBourbourg;
                case ToranStationId.BrayDunes:
                    return ToranStrings.StationBrayDunes;
                case ToranStationId.Calais:
                    return ToranStrings.StationCalais;
                case ToranStationId.CapDeLaChevre:
                    return ToranStrings.StationCapDeLaChevre;
                case ToranStationId.CapFerret:
                    return ToranStrings.StationCapFerret;
                case ToranStationId.Cayeux:
                    return ToranStrings.StationCayeux;
                case ToranStationId.Donges:
                    return ToranStrings.StationDonges;
                case ToranStationId.Fecamp:
                    return ToranStrings.StationFecamp;
                case ToranStationId.Gatteville:
                    return ToranStrings.StationGatteville;
                case ToranStationId.Haamstede:
                    return ToranStrings.StationHaamstede;
                case ToranStationId.LaBlanche:
                    return ToranStrings.StationLaBlanche;
                case ToranStationId.LaTrinite:
                    return ToranStrings.StationLaTrinite;
                case ToranStationId.LePilier:
                    return ToranStrings.StationLePilier;
                case ToranStationId.LesSablesDOlonne:
                    return ToranStrings.StationLesSablesDOlonne;
                case ToranStationId.Moerkerke:
                    return ToranStrings.StationMoerkerke;
                case ToranStationId.Ouessant:
                    return ToranStrings.StationOuessant;
                case ToranStationId.Ouistrehham:
                    return ToranStrings.StationOuistrehham;
                case ToranStationId.Penmarch:
                    return ToranStrings.StationPenmarch;
                case ToranStationId.SaintGildas:
                    return ToranStrings.StationSaintGildas;
                case ToranStationId.Socoa:
                    return ToranStrings.StationSocoa;
                case ToranStationId.VerSurMer:
                    return ToranStrings.StationVerSurMer;
                // These last five cases break the alphabetical order of the ones above. Any
                // position works, because each case matches exactly one member.
                case ToranStationId.IleDOleron:
                    return ToranStrings.StationIleDOleron;
                case ToranStationId.IleDYeu:
                    return ToranStrings.StationIleDYeu;
                case ToranStationId.CapBear:
                    return ToranStrings.StationCapBear;
                case ToranStationId.IleDePorquerolles:
                    return ToranStrings.StationIleDePorquerolles;
                case ToranStationId.Sete:
                    return ToranStrings.StationSete;

                // Any value not listed, including a member newly added to ToranStationId or an
                // integer cast into the enum, throws the exception built by GetConvertToException
                // instead of returning empty text.
                default:
                    throw GetConvertToException(value, typeof(string));
            }
        }

        /// <summary>
        /// This is the only static field, so it is initialised before Instance is first read,
        /// whatever its position at the end of the class.
        /// </summary>
        private static readonly ITypeConverter _Instance = new ToranStationIdTypeConverter();
    }
}
