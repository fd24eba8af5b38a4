/*
 * Maps each LoranAStationId to its matching LoranAStrings entry and returns that string unchanged
 * as the display text. One converter, created during type initialization, is reached through
 * Instance, and LoranAPairIdTypeConverter uses it for both station names in every pair string. A
 * value with no case ends in the exception that GetConvertToException builds.
 */
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;
using System.Globalization;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Sealed, with a private constructor, so Instance yields the only
    /// LoranAStationIdTypeConverter.
    /// </summary>
    public sealed class LoranAStationIdTypeConverter : BaseEnumTypeConverter<LoranAStationId>
    {
        // the singleton
        private static ITypeConverter _Instance = new LoranAStationIdTypeConverter();
        private LoranAStationIdTypeConverter()
        {
        }

        public static ITypeConverter Instance
        {
            get
            {
                return _Instance;
            }
        }

        /// <summary>
        /// Returns the LoranAStrings entry directly, with no formatting, because a station name
        /// fills a single piece of text rather than the slots that a pair string uses.
        /// </summary>
        protected override string GetTranslatedString(LoranAStationId value, CultureInfo culture)
        {
            // Each case returns the entry whose suffix matches the member, so a new station needs
            // both a case here and a LoranAStrings entry, or it falls to default.
            switch (value)
            {
                case LoranAStationId.BatanIsland:
                    return LoranAStrings.Station_BatanIsland;
                case LoranAStationId.Cantaduanes:
                    return LoranAStrings.Station_Cantaduanes;
                case LoranAStationId.Chengshantou:
                    return LoranAStrings.Station_Chengshantou;
                case LoranAStationId.Gesashi:
                    return LoranAStrings.Station_Gesashi;
                case LoranAStationId.Gouji:
                    return LoranAStrings.Station_Gouji;
                case LoranAStationId.HachijoJima:
                    return LoranAStrings.Station_HachijoJima;
                case LoranAStationId.Hasaki:
                    return LoranAStrings.Station_Hasaki;
                case LoranAStationId.Longgun:
                    return LoranAStrings.Station_Longgun;
                case LoranAStationId.Matsumae:
                    return LoranAStrings.Station_Matsumae;
                case LoranAStationId.MihoBay:
                    return LoranAStrings.Station_MihoBay;
                // The member is spelled Miyakojima while the entry is Station_MiyakoJima, the same
                // entry the pair converter uses.
                case LoranAStationId.Miyakojima:
                    return LoranAStrings.Station_MiyakoJima;
                case LoranAStationId.NauloPoint:
                    return LoranAStrings.Station_NauloPoint;
                case LoranAStationId.Niigita:
                    return LoranAStrings.Station_Niigita;
                case LoranAStationId.Nomaike:
                    return LoranAStrings.Station_Nomaike;
                case LoranAStationId.OkamaSaki:
                    return LoranAStrings.Station_OkamaSaki;
                case LoranAStationId.Ottisi:
                    return LoranAStrings.Station_Ottisi;
                case LoranAStationId.Sanzao:
                    return LoranAStrings.Station_Sanzao;
                case LoranAStationId.Seyanghe:
                    return LoranAStrings.Station_Seyanghe;
                case LoranAStationId.Shanggulin:
                    return LoranAStrings.Station_Shanggulin;
                case LoranAStationId.Shibeisham:
                    return LoranAStrings.Station_Shibeisham;
                case LoranAStationId.Shitang:
                    return LoranAStrings.Station_Shitang;
                case LoranAStationId.Talampulan:
                    return LoranAStrings.Station_Talampulan;
                case LoranAStationId.Tarumpitao:
                    return LoranAStrings.Station_Tarumpitao;
                case LoranAStationId.Tiandashan:
                    return LoranAStrings.Station_Tiandashan;
                case LoranAStationId.Tsushima:
                    return LoranAStrings.Station_Tsushima;
                case LoranAStationId.Zhuanghe:
                    return LoranAStrings.Station_Zhuanghe;
                default:
                    // Any value with no case, such as an integer cast to LoranAStationId, throws
                    // here instead of returning text.
                    throw GetConvertToException(value, typeof(string));
            }
        }
    }
}
