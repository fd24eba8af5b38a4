namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Enumerates the identifiers of the Loran-A stations.
    /// </summary>
    public enum LoranAStationId
    {
        /// <summary>
        /// Represents the Loran-A station Batan Island, located at the Batan Island, Philippines.
        /// </summary>
        BatanIsland,
        /// <summary>
        /// Represents the Loran-A station Cantaduanes, located at Cantaduanes Island in Philippines.
        /// </summary>
        Cantaduanes,
        /// <summary>
        /// Represents the Loran-A station Chengshantou, located at China.
        /// </summary>
        Chengshantou,
        /// <summary>
        /// Represents the Loran-A station Gesashi, located at Miyakojima Island, Japan.
        /// </summary>
        Gesashi,
        /// <summary>
        /// Represents the Loran-A station Gouji, located at China.
        /// </summary>
        Gouji,
        /// <summary>
        /// Represents the Loran-A station Hachijo Jima, located at Hachijo Jima Island, Japan.
        /// </summary>
        HachijoJima,
        /// <summary>
        /// Represents the Loran-A station Hasaki, located at Hachijo Jima Island, Japan.
        /// </summary>
        Hasaki,
        /// <summary>
        /// Represents the Loran-A station Longgun, located at China.
        /// </summary>
        Longgun,
        /// <summary>
        /// Represents the Loran-A station Matsumae, located at Hokkaidō, Japan.
        /// </summary>
        Matsumae,
        /// <summary>
        /// Represents the Loran-A station Miho Bay, located at Shimane, Japan.
        /// </summary>
        MihoBay,
        /// <summary>
        /// Represents the Loran-A station Miyakojima, located at Miyako Island, Japan.
        /// </summary>
        Miyakojima,
        /// <summary>
        /// Represents the Loran-A station Naulo Point, located at Naulo Point, Philippines.
        /// </summary>
        NauloPoint,
        /// <summary>
        /// Represents the Loran-A station Niigita, located at Shimane, Japan.
        /// </summary>
        Niigita,
        /// <summary>
        /// Represents the Loran-A station Nomaike Tsushima, located at Tsushima Islands, Japan.
        /// </summary>
        Nomaike,
        /// <summary>
        /// Represents the Loran-A station Okama Saki, located at Miyako Island, Japan.
        /// </summary>
        OkamaSaki,
        /// <summary>
        /// Represents the Loran-A station Ottisi, located at Hokkaidō, Japan.
        /// </summary>
        Ottisi,
        /// <summary>
        /// Represents the Loran-A station Sanzao, located at China.
        /// </summary>
        Sanzao,
        /// <summary>
        /// Represents the Loran-A station Seyanghe, located at China.
        /// </summary>
        Seyanghe,
        /// <summary>
        /// Represents the Loran-A station Shanggulin, located at China.
        /// </summary>
        Shanggulin,
        /// <summary>
        /// Represents the Loran-A station Shibeisham, located at China.
        /// </summary>
        Shibeisham,
        /// <summary>
        /// Represents the Loran-A station Shitang, located at China.
        /// </summary>
        Shitang,
        /// <summary>
        /// Represents the Loran-A station Talampulan, located at Talampulan Island in Philippines.
        /// </summary>
        Talampulan,
        /// <summary>
        /// Represents the Loran-A station Tarumpitao, located at Tubbataha Reef in Philippines.
        /// </summary>
        Tarumpitao,
        /// <summary>
        /// Represents the Loran-A station Tiandashan, located at China.
        /// </summary>
        Tiandashan,
        /// <summary>
        /// The Loran-A station Tsushima, located at Tsushima Islands, Japan.
        /// </summary>
        Tsushima,
        /// <summary>
        /// Represents the Loran-A station Zhuanghe, located at China.
        /// </summary>
        Zhuanghe


    }
}
