using System.Diagnostics.CodeAnalysis;

namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Enumerates the identifiers of Decca chains in all over world.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification="We need that the values represents only valid Decca chains")]
    public enum DeccaChainId
    {
        /// <summary>
        /// Identifier of Decca chain South Baltic.
        /// </summary>
        SouthBaltic = 1,

        /// <summary>
        /// Identifier of Decca chain Vestlandet.
        /// </summary>
        Vestlandet = 2,

        /// <summary>
        /// Identifier of Decca chain South Western British.
        /// </summary>
        SouthwestBritish = 3,

        /// <summary>
        /// Identifier of Decca chain Northumbrian.
        /// </summary>
        Northumbrian = 4,

        /// <summary>
        /// Identifier of Decca chain Holland.
        /// </summary>
        Holland = 5,

        /// <summary>
        /// Identifier of Decca chain North British.
        /// </summary>
        NorthBritish = 6,

        /// <summary>
        /// Identifier of Decca chain Loften.
        /// </summary>
        Loften = 7,

        /// <summary>
        /// Identifier of Decca chain German.
        /// </summary>
        German = 8,

        /// <summary>
        /// Identifier of Decca chain North Baltic.
        /// </summary>
        NorthBaltic = 9,

        /// <summary>
        /// Identifier of Decca chain North Western Spanish.
        /// </summary>
        NorthwestSpanish = 10,

        /// <summary>
        /// Identifier of Decca chain Trondelag.
        /// </summary>
        Trondelag = 11,

        /// <summary>
        /// Identifier of Decca chain English.
        /// </summary>
        English = 12,

        /// <summary>
        /// Identifier of Decca chain North Bothnian.
        /// </summary>
        NorthBothnian = 13,

        /// <summary>
        /// Identifier of Decca chain South Spanish.
        /// </summary>
        SouthSpanish = 14,

        /// <summary>
        /// Identifier of Decca chain North Scottish.
        /// </summary>
        NorthScottish = 15,

        /// <summary>
        /// Identifier of Decca chain Gulf of Finland.
        /// </summary>
        GulfOfFinland = 16,

        /// <summary>
        /// Identifier of Decca chain Danish.
        /// </summary>
        Danish = 17,

        /// <summary>
        /// Identifier of Decca chain Irish.
        /// </summary>
        Irish = 18,

        /// <summary>
        /// Identifier of Decca chain Finnmark.
        /// </summary>
        Finnmark = 19,

        /// <summary>
        /// Identifier of Decca chain French.
        /// </summary>
        French = 20,

        /// <summary>
        /// Identifier of Decca chain South Bothnian.
        /// </summary>
        SouthBothnian = 21,

        /// <summary>
        /// Identifier of Decca chain Herbridean.
        /// </summary>
        Herbridean = 22,

        /// <summary>
        /// Identifier of Decca chain Frisian Islands.
        /// </summary>
        FrisiaoIslands = 23,

        /// <summary>
        /// Identifier of Decca chain Helgeland.
        /// </summary>
        Helgeland = 24,

        /// <summary>
        /// Identifier of Decca chain Skagerrak.
        /// </summary>
        Skagerrak = 25,

        /// <summary>
        /// Identifier of Decca chain North Persian.
        /// </summary>
        NorthPersian = 26,

        /// <summary>
        /// Identifier of Decca chain South Persian.
        /// </summary>
        SouthPersian = 27,

        /// <summary>
        /// Identifier of Decca chain Bombay.
        /// </summary>
        Bombay = 28,

        /// <summary>
        /// Identifier of Decca chain Calcutta.
        /// </summary>
        Calcutta = 29,

        /// <summary>
        /// Identifier of Decca chain Bangladesh.
        /// </summary>
        Bangladesh = 30,

        /// <summary>
        /// Identifier of Decca chain Saliyah.
        /// </summary>
        Saliyah = 31,

        /// <summary>
        /// Identifier of Decca chain Hokkaido.
        /// </summary>
        Hokkaido = 32,

        /// <summary>
        /// Identifier of Decca chain Tohoku.
        /// </summary>
        Tohoku = 33,

        /// <summary>
        /// Identifier of Decca chain Kanto.
        /// </summary>
        Kanto = 34,

        /// <summary>
        /// Identifier of Decca chain Shikoku.
        /// </summary>
        Shikoku = 35,

        /// <summary>
        /// Identifier of Decca chain Hokuriku.
        /// </summary>
        Hokuriku = 36,

        /// <summary>
        /// Identifier of Decca chain Kyushu.
        /// </summary>
        Kyushu = 37,

        /// <summary>
        /// Identifier of Decca chain Namaqualand.
        /// </summary>
        Namaqualand = 38,

        /// <summary>
        /// Identifier of Decca chain Cape.
        /// </summary>
        Cape = 39,

        /// <summary>
        /// Identifier of Decca chain Eastern Province.
        /// </summary>
        EasternProvince = 40,

        /// <summary>
        /// Identifier of Decca chain South-West Africa.
        /// </summary>
        SouthwestAfrica = 41,

        /// <summary>
        /// Identifier of Decca chain Natal.
        /// </summary>
        Natal = 42,

        /// <summary>
        /// Identifier of Decca chain Dampier.
        /// </summary>
        Dampier = 43,

        /// <summary>
        /// Identifier of Decca chain Port Headland.
        /// </summary>
        PortHeadland = 44,

        /// <summary>
        /// Identifier of Decca chain Anticosti.
        /// </summary>
        Anticosti = 45,

        /// <summary>
        /// Identifier of Decca chain East Newfoundland.
        /// </summary>
        EastNewfoundland = 46,

        /// <summary>
        /// Identifier of Decca chain Cabot's Straits.
        /// </summary>
        CabotsStraits = 47,

        /// <summary>
        /// Identifier of Decca chain Nova Scotia.
        /// </summary>
        NovaScotia = 48
    }
}
