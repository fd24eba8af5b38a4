using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;
using System.Globalization;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Turns a pair into one line of text: its channel and repetition rate, then the first station
    /// of the pair, then the second. Values with no case here cause a conversion error instead of
    /// producing text.
    /// </summary>
    public sealed class LoranAPairIdTypeConverter : BaseEnumTypeConverter<LoranAPairId>
    {
        /// <summary>
        /// Slot 0 holds the channel and repetition rate, slot 1 the first station and slot 2 the
        /// second. A pair whose rate text is R and whose stations read A and B shows as "R : A
        /// &amp; B". Changing this pattern changes every pair's text at once.
        /// </summary>
        private const string LoranAPairIdFormat = "{0} : {1} & {2}";

        // the singleton
        private static ITypeConverter _Instance = new LoranAPairIdTypeConverter();
        /// <summary>
        /// The constructor is private and the instance is made once in the static field
        /// initializer, so every caller shares the same converter.
        /// </summary>
        private LoranAPairIdTypeConverter()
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
        /// The culture argument is not used in any branch. The station texts come from the shared
        /// station converter, and the rate text comes from the pair itself.
        /// </summary>
        protected override string GetTranslatedString(LoranAPairId value, CultureInfo culture)
        {
            // Each case names the first and second station in a fixed order. A station may appear
            // in several pairs and in either position. Chengshantou is first in both Bantam pairs
            // but second in Puding_Seyanghe, so keep the order when editing.
            switch (value)
            {
                case LoranAPairId.Bantam_Batan:
                    // InvariantCulture fixes how string.Format places the three arguments, so only
                    // the station texts can differ between cultures.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Bantam_Batan.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Cantaduanes), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_BatanIsland));
                case LoranAPairId.Bantam_Dongmiao:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Bantam_Dongmiao.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Chengshantou), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shanggulin));
                case LoranAPairId.Bantam_Haijiao:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Bantam_Haijiao.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Chengshantou), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Zhuanghe));
                case LoranAPairId.China2_Gesashi:
                    // China2_Gesashi and China3_Hasaki both end with HachijoJima. Only their first
                    // station and their channel text tell them apart.
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.China2_Gesashi.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gesashi), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_HachijoJima));
                case LoranAPairId.China3_Hasaki:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.China3_Hasaki.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Hasaki), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_HachijoJima));
                case LoranAPairId.China_Batan:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.China_Batan.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MiyakoJima), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_BatanIsland));
                case LoranAPairId.China_Gesashi:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.China_Gesashi.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MiyakoJima), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gesashi));
                case LoranAPairId.Honshu_NauloPoint:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Honshu_NauloPoint.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_NauloPoint), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Talampulan));
                case LoranAPairId.Hk_Matsumae:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Hk_Matsumae.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Niigita), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Matsumae));
                case LoranAPairId.Hk_Mihobay:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Hk_Mihobay.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Niigita), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MihoBay));
                case LoranAPairId.K7Y_Gesashi:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.K7Y_Gesashi.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Nomaike), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gesashi));
                case LoranAPairId.K7Y_Tsushima:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.K7Y_Tsushima.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Nomaike), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tsushima));
                case LoranAPairId.K8Y_Hasaki:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.K8Y_Hasaki.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_OkamaSaki), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Hasaki));
                case LoranAPairId.K8Y_Ottisi:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.K8Y_Ottisi.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_OkamaSaki), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Ottisi));
                case LoranAPairId.LangJiao_Longgun:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.LangJiao_Longgun.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Sanzao), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Longgun));
                case LoranAPairId.LangJiao_Shibeisham:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.LangJiao_Shibeisham.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Sanzao), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shibeisham));
                case LoranAPairId.Puding_Seyanghe:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Puding_Seyanghe.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Seyanghe), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Chengshantou));
                case LoranAPairId.Puding_Shitang:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Puding_Shitang.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Seyanghe), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gouji));
                case LoranAPairId.Reserve_Shibeisham:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Reserve_Shibeisham.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shibeisham), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tiandashan));
                case LoranAPairId.Reserve_Shitang:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Reserve_Shitang.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shitang), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Gouji));
                case LoranAPairId.Reserve_Tiandashan:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Reserve_Tiandashan.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Shitang), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tiandashan));
                case LoranAPairId.Tarun_Talam:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Tarun_Talam.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tarumpitao), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Talampulan));
                case LoranAPairId.Tsushima_Mihobay:
                    return string.Format(CultureInfo.InvariantCulture, LoranAPairIdFormat, LoranAPairId.Tsushima_Mihobay.GetChannelAndPulseRepetitionRate(), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_Tsushima), LoranAStationIdTypeConverter.Instance.ConvertToString(LoranAStrings.Station_MihoBay));
                // Any value that has no case above, such as a number cast to LoranAPairId that is
                // outside the listed names, ends here as a conversion error. Adding a new pair
                // therefore needs a new case as well.
                default:
                    throw GetConvertToException(value, typeof(string));
            }
        }
    }
}
