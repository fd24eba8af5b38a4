using System.Diagnostics.CodeAnalysis;

namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates named reference ellipsoids.
    /// </summary>
    /// <devdoc>
    /// It is important not to change the values of any entry of this enumeration since
    /// they are used in many internal conversions.
    /// </devdoc>
    [SuppressMessage("Microsoft.Design", "CA1027:MarkEnumsWithFlags", Justification="[C.A. mistake] Values are not combinable.")]
    public enum Ellipsoid
    {
        /// <summary>
        /// Unspecified ellipsoid.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// Airy 1830 reference ellipsoid.
        /// </summary>
        Airy1830 = 1,

        /// <summary>
        /// Modified Airy 1830 reference ellipsoid.
        /// </summary>
        ModifiedAiry1830 = 2,

        /// <summary>
        /// Australian national reference ellipsoid.
        /// </summary>
        AustralianNational = 3,

        /// <summary>
        /// Bessel 1841 (Ethiopia, Indonesia, Japan, Korea (South)) reference ellipsoid.
        /// </summary>
        Bessel1841EthiopiaIndonesiaJapanAndKorea = 4,

        /// <summary>
        /// Clarke 1866 reference ellipsoid.
        /// </summary>
        Clarke1866 = 5,

        /// <summary>
        /// Clarke 1880 reference ellipsoid.
        /// </summary>
        Clarke1880 = 6,

        /// <summary>
        /// Everest India 1830 reference ellipsoid.
        /// </summary>
        EverestIndia1830 = 7,

        /// <summary>
        /// Everest West Malaysia and Singapore 1948 reference ellipsoid.
        /// </summary>
        EverestWestMalaysiaAndSingapore1948 = 8,

        /// <summary>
        /// Modified Fisher 1960 reference ellipsoid.
        /// </summary>
        ModifiedFisher1960 = 10,

        /// <summary>
        /// Geodetic Reference System 1980 reference ellipsoid.
        /// </summary>
        GeodeticReferenceSystem1980 = 12,

        /// <summary>
        /// Helmert 1906 reference ellipsoid.
        /// </summary>
        Helmert1906 = 13,

        /// <summary>
        /// Hough 1960 reference ellipsoid.
        /// </summary>
        Hough1960 = 14,

        /// <summary>
        /// International 1924 (Hayford) reference ellipsoid.
        /// </summary>
        International1924 = 15,

        /// <summary>
        /// Krassovsky 1940 reference ellipsoid.
        /// </summary>
        Krassovsky1940 = 16,

        /// <summary>
        /// South American 1969 reference ellipsoid.
        /// </summary>
        SouthAmerican1969 = 17,

        /// <summary>
        /// WGS 72 reference ellipsoid.
        /// </summary>
        Wgs72 = 20,

        /// <summary>
        /// WGS 84 reference ellipsoid.
        /// </summary>
        Wgs84 = 21,

        /// <summary>
        /// Bessel 1841 (Namibia) reference ellipsoid.
        /// </summary>
        Bessel1841Namibia = 22,

        /// <summary>
        /// Everest India 1956 reference ellipsoid.
        /// </summary>
        EverestIndia1956 = 23,

        /// <summary>
        /// Everest Malaysia 1969 reference ellipsoid.
        /// </summary>
        EverestMalaysia1969 = 24,

        /// <summary>
        /// Everest Brunei and East Malaysia reference ellipsoid.
        /// </summary>
        EverestBruneiAndEastMalaysia = 25
    }
}
