namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Enumerates the identifiers of the Loran-A pair.
    /// </summary>
    public enum LoranAPairId
    {
        /// <summary>
        /// Represents a pair of Loran-A stations in Chengshantou Zhuanghe.
        /// </summary>
        ChengshantouZhuanghe,
        /// <summary>
        /// Represents a pair of Loran-A stations in Chengshantou Shanggulin.
        /// </summary>
        ChengshantouShanggulin,
        /// <summary>
        /// Represents a pair of Loran-A stations in Seyanghe Chengshantou
        /// </summary>
        SeyangheChengshantou,
        /// <summary>
        /// Represents a pair of Loran-A stations in Seyanghe Gouji.
        /// </summary>
        SeyangheGouji,
        /// <summary>
        /// Represents a pair of Loran-A stations in Naulo Point Talampulan.
        /// </summary>
        NauloPointTalampulan,
        /// <summary>
        /// Represents a pair of Loran-A stations in Tarumpitao Talampulan.
        /// </summary>
        TarumpitaoTalampulan,
        /// <summary>
        /// Represents a pair of Loran-A stations in Shitang Gouji.
        /// </summary>
        ShitangGouji,
        /// <summary>
        /// Represents a pair of Loran-A stations in Shitang Tiandashan.
        /// </summary>
        ShitangTiandashan,
        /// <summary>
        /// Represents a pair of Loran-A stations in Shibeisham Tiandashan.
        /// </summary>
        ShibeishamTiandashan,
        /// <summary>
        /// Represents a pair of Loran-A stations in Sanzao Shibeisham.
        /// </summary>
        SanzaoShibeisham,
        /// <summary>
        /// Represents a pair of Loran-A stations in Sanzao Longgun.
        /// </summary>
        SanzaoLonggun,
        /// <summary>
        /// Represents a pair of Loran-A stations in Cantaduanes Batan Island.
        /// </summary>
        CantaduanesBatanIsland,
        /// <summary>
        /// Represents a pair of Loran-A stations in Miyakojima Batan Island.
        /// </summary>
        MiyakojimaBatanIsland,
        /// <summary>
        /// Represents a pair of Loran-A stations in Miyakojima Gesashi.
        /// </summary>
        MiyakojimaGesashi,
        /// <summary>
        /// Represents a pair of Loran-A stations in Gesashi Hachijo Jima.
        /// </summary>
        GesashiHachijoJima,
        /// <summary>
        /// Represents a pair of Loran-A stations in Hasaki Hachijo Jima.
        /// </summary>
        HasakiHachijoJima,
        /// <summary>
        /// Represents a pair of Loran-A stations in Okamasaki Ottisi.
        /// </summary>
        OkamaSakiOttisi,
        /// <summary>
        /// Represents a pair of Loran-A stations in Okamasaki Hasaki.
        /// </summary>
        OkamaSakiHasaki,
        /// <summary>
        /// Represents a pair of Loran-A stations in Niigita Matsumae.
        /// </summary>
        NiigitaMatsumae,
        /// <summary>
        /// Represents a pair of Loran-A stations in Niigita Miho Bay.
        /// </summary>
        NiigitaMihoBay,
        /// <summary>
        /// Represents a pair of Loran-A stations in Tsushima Miho Bay.
        /// </summary>
        TsushimaMihoBay,
        /// <summary>
        /// Represents a pair of Loran-A stations in Nomaike Tsushima.
        /// </summary>
        NomaikeTsushima,
        /// <summary>
        /// Represents a pair of Loran-A stations in Nomaike Gesashi.
        /// </summary>
        NomaikeGesashi
    }
}
