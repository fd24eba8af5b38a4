/*
 * Builds display text for a LoranAPairId from three parts: the pair's channel and pulse repetition
 * rate, and the names of its two stations. Callers use the one shared converter reached through
 * Instance. GetTranslatedString overrides the BaseEnumTypeConverter hook, picks the pair in a
 * switch and fills a fixed three-slot format. The station names come from
 * LoranAStationIdTypeConverter.Instance, so this converter relies on that other singleton. A value
 * with no case ends in the exception that GetConvertToException builds.
 */
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;
using System.Globalization;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Sealed, with a private constructor, so Instance is the only way to get a
    /// LoranAPairIdTypeConverter; all the enum-specific work is in the GetTranslatedString
    /// override.
    /// </summary>
    public sealed class LoranAPairIdTypeConverter : BaseEnumTypeConverter<LoranAPairId>
    {
        /// <summary>
        /// Slot 0 takes the channel and rate text, slot 1 the first station of the pair and slot 2
        /// the second; with rate text R and station names A and B the result is "R : A &amp; B".
        /// Every case fills all three slots, so changing the slot count means changing each case.
        /// </summary>
        private const string LoranAPairIdFormat = "{0} : {1} & {2}";

        // the singleton
        private static ITypeConverter _Instance = new LoranAPairIdTypeConverter();
        /// <summary>
        /// Private so that code outside the class cannot create more converters.
        /// </summary>
        private LoranAPairIdTypeConverter()
        {
        }

        /// <summary>
        /// Exposes the shared converter through the ITypeConverter interface rather than the
        /// concrete type.
        /// </summary>
        public static ITypeConverter Instance
        {
            get
            {
                return _Instance;
            }
        }

        /// <summary>
        /// Builds the text for one pair: the switch selects the pair, and its case supplies
        /// GetChannelAndPulseRepetitionRate for that member plus its two station names to
        /// LoranAPairIdFormat, the stations in the order the member name lists them.
        /// </summary>
        protected override string GetTranslatedString(LoranAPairId value, CultureInfo culture)
        {
            // The switch lists named members only, so a value with no case, such as an integer
            // cast to LoranAPairId, falls to default instead of producing a partly filled string.
            switch (value)
            {
                case LoranAPairId.CantaduanesBatanIsland:
                    // For CantaduanesBatanIsland the slots are the pair's channel-and-rate text,
                    // then the Cantaduanes entry, then the BatanIsland entry, each entry passed
                    // through the station converter's ConvertToString. InvariantCulture only fixes
                    // how String.Format renders the arguments, so the separators " : " and " & "
                    // never change with the thread culture.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.CantaduanesBatanIsland.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Cantaduanes), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_BatanIsland));
                case LoranAPairId.ChengshantouShanggulin:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.ChengshantouShanggulin.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Chengshantou), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shanggulin));
                case LoranAPairId.ChengshantouZhuanghe:
                    // Chengshantou is the first station here and in ChengshantouShanggulin, but
                    // the second in SeyangheChengshantou, so slot order comes from the pair and
                    // not from the station.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.ChengshantouZhuanghe.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Chengshantou), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Zhuanghe));
                case LoranAPairId.GesashiHachijoJima:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.GesashiHachijoJima.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gesashi), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_HachijoJima));
                case LoranAPairId.HasakiHachijoJima:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.HasakiHachijoJima.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Hasaki), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_HachijoJima));
                case LoranAPairId.MiyakojimaBatanIsland:
                    // Uses the entry Station_MiyakoJima, the same spelling that the Miyakojima
                    // case in LoranAStationIdTypeConverter returns, even though this enum member
                    // is spelled Miyakojima.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.MiyakojimaBatanIsland.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MiyakoJima), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_BatanIsland));
                case LoranAPairId.MiyakojimaGesashi:
                    // Gesashi is second here and in NomaikeGesashi but first in
                    // GesashiHachijoJima; a station's place in the string depends on which pair is
                    // being converted.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.MiyakojimaGesashi.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MiyakoJima), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gesashi));
                case LoranAPairId.NauloPointTalampulan:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.NauloPointTalampulan.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_NauloPoint), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Talampulan));
                case LoranAPairId.NiigitaMatsumae:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.NiigitaMatsumae.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Niigita), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Matsumae));
                case LoranAPairId.NiigitaMihoBay:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.NiigitaMihoBay.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Niigita), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MihoBay));
                case LoranAPairId.NomaikeGesashi:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.NomaikeGesashi.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Nomaike), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gesashi));
                case LoranAPairId.NomaikeTsushima:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.NomaikeTsushima.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Nomaike), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tsushima));
                case LoranAPairId.OkamaSakiHasaki:
                    // Hasaki appears second in this pair and first in HasakiHachijoJima, again
                    // following the order of the member name.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.OkamaSakiHasaki.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_OkamaSaki), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Hasaki));
                case LoranAPairId.OkamaSakiOttisi:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.OkamaSakiOttisi.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_OkamaSaki), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Ottisi));
                case LoranAPairId.SanzaoLonggun:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.SanzaoLonggun.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Sanzao), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Longgun));
                case LoranAPairId.SanzaoShibeisham:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.SanzaoShibeisham.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Sanzao), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shibeisham));
                case LoranAPairId.SeyangheChengshantou:
                    // Calling GetChannelAndPulseRepetitionRate on the named constant gives the
                    // same result as calling it on value, because this case only runs when value
                    // equals that constant.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.SeyangheChengshantou.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Seyanghe), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Chengshantou));
                case LoranAPairId.SeyangheGouji:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.SeyangheGouji.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Seyanghe), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gouji));
                case LoranAPairId.ShibeishamTiandashan:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.ShibeishamTiandashan.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shibeisham), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tiandashan));
                case LoranAPairId.ShitangGouji:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.ShitangGouji.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shitang), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gouji));
                case LoranAPairId.ShitangTiandashan:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.ShitangTiandashan.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shitang), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tiandashan));
                case LoranAPairId.TarumpitaoTalampulan:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.TarumpitaoTalampulan.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tarumpitao), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Talampulan));
                case LoranAPairId.TsushimaMihoBay:
                    // The last listed pair; a new LoranAPairId member needs its own case above
                    // default, or converting it throws.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.TsushimaMihoBay.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tsushima), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MihoBay));
                default:
                    // Reached for any value not listed above, so no text is returned; the
                    // exception thrown is whatever GetConvertToException builds from the value and
                    // the target type string.
                    throw GetConvertToException(value, typeof(string));
            }
        }
    }
}
