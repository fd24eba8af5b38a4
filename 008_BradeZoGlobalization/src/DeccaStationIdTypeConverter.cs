/*
 * Maps each DeccaStationId value to a display string read from a DeccaStrings property, for use by
 * the enum conversion logic in BaseEnumTypeConverter. The constructor is private, so a single
 * instance is created by the static initializer and handed out through Instance. The base class
 * decides when GetTranslatedString runs. This override only picks the DeccaStrings property that
 * matches the member. When a value has no case, it throws the exception built by
 * GetConvertToException. The culture argument is accepted but never read here.
 */
using DI = System.Diagnostics.DebuggerBrowsableAttribute;
using DS = System.Diagnostics.DebuggerStepThroughAttribute;
    using System.Globalization;

#pragma warning disable 1591    // Les commentaires de la documentation XML sont requis
namespace BradeZo.Globalization
{
    using BradeZo.AtomicTypes.Hyperboles;
    using BradeZo.Globalization.Internal;

    /// <summary>
    /// Sealed and with a private constructor, so the Instance property is the only way to obtain
    /// this converter and no derived type can change its behaviour. The generic argument ties the
    /// base class to DeccaStationId, so the override below receives values already typed as that
    /// enum.
    /// </summary>
    public sealed class DeccaStationIdTypeConverter : BaseEnumTypeConverter<DeccaStationId>
    {
        /// <summary>
        /// Private so no code outside the class can build a second converter; the static field
        /// initializer below is its only caller.
        /// </summary>
        private DeccaStationIdTypeConverter()
        {
        }

        /// <summary>
        /// Created by the static initializer before any code in the class can read it, so Instance
        /// does not return null. It is typed as the ITypeConverter interface, so callers see only
        /// what that interface offers, not this class's own members.
        /// </summary>
        private static ITypeConverter _Instance = new DeccaStationIdTypeConverter();
        /// <summary>
        /// Public entry point; every call returns the same object created once by the field
        /// initializer, so all callers share one converter.
        /// </summary>
        public static ITypeConverter Instance
        {
            // DS is the alias for DebuggerStepThroughAttribute declared at the top of the file, so
            // a debugger steps over this one-line getter instead of into it.
            [DS]
            get { return _Instance; }
        }

        /// <summary>
        /// Receives a value already of type DeccaStationId and returns the DeccaStrings property
        /// whose name is Station_ followed by the exact member name; for example
        /// DeccaStationId.Abadan gives DeccaStrings.Station_Abadan. The culture parameter is not
        /// passed on, so the text depends only on what that property returns at the time of the
        /// call. Nothing is cached here: each call reads the property again.
        /// </summary>
        protected override string GetTranslatedString(DeccaStationId value, CultureInfo culture)
        {
            // Every named case returns at once, so there is no fall-through and no code after the
            // switch; values without a label reach default. C# rejects two case labels with the
            // same constant value, so every member listed below must have its own underlying
            // number.
            switch (value)
            {
                // Cases are kept in alphabetical order of member name. The order does not change
                // which branch runs, because each label is a distinct constant, but it makes a
                // missing or repeated member easy to spot when one is added.
                case DeccaStationId.Aagotnes:
                    return DeccaStrings.Station_Aagotnes;
                case DeccaStationId.Abadan:
                    return DeccaStrings.Station_Abadan;
                case DeccaStationId.Addo:
                    return DeccaStrings.Station_Addo;
                case DeccaStationId.Akkeshi:
                    return DeccaStrings.Station_Akkeshi;
                case DeccaStationId.AlandIslands:
                    return DeccaStrings.Station_AlandIslands;
                case DeccaStationId.AllerdeanGreen:
                    return DeccaStrings.Station_AllerdeanGreen;
                case DeccaStationId.Alma:
                    return DeccaStrings.Station_Alma;
                case DeccaStationId.Amboise:
                    return DeccaStrings.Station_Amboise;
                case DeccaStationId.Andoya:
                    return DeccaStrings.Station_Andoya;
                case DeccaStationId.Antigonish:
                    return DeccaStrings.Station_Antigonish;
                // Short member names follow the same rule as long ones: the key is Station_ plus
                // the member name, letter for letter, so Ar returns Station_Ar.
                case DeccaStationId.Ar:
                    return DeccaStrings.Station_Ar;
                case DeccaStationId.Arjang:
                    return DeccaStrings.Station_Arjang;
                case DeccaStationId.Aurillac:
                    return DeccaStrings.Station_Aurillac;
                case DeccaStationId.Awashirma:
                    return DeccaStrings.Station_Awashirma;
                case DeccaStationId.Balasore:
                    return DeccaStrings.Station_Balasore;
                case DeccaStationId.Ballydavid:
                    return DeccaStrings.Station_Ballydavid;
                case DeccaStationId.BandarEDeylam:
                    return DeccaStrings.Station_BandarEDeylam;
                case DeccaStationId.Barra:
                    return DeccaStrings.Station_Barra;
                case DeccaStationId.Berkak:
                    return DeccaStrings.Station_Berkak;
                case DeccaStationId.Biei:
                    return DeccaStrings.Station_Biei;
                case DeccaStationId.Bilimora:
                    return DeccaStrings.Station_Bilimora;
                case DeccaStationId.Bishnupur:
                    return DeccaStrings.Station_Bishnupur;
                case DeccaStationId.Bjorkvik:
                    return DeccaStrings.Station_Bjorkvik;
                case DeccaStationId.Boal:
                    return DeccaStrings.Station_Boal;
                case DeccaStationId.Boerselv:
                    return DeccaStrings.Station_Boerselv;
                case DeccaStationId.BolberryDown:
                    return DeccaStrings.Station_BolberryDown;
                case DeccaStationId.Brilon:
                    return DeccaStrings.Station_Brilon;
                case DeccaStationId.Burgsvik:
                    return DeccaStrings.Station_Burgsvik;
                case DeccaStationId.BurtonFleming:
                    return DeccaStrings.Station_BurtonFleming;
                case DeccaStationId.Bushire:
                    return DeccaStrings.Station_Bushire;
                case DeccaStationId.ButtOfLewis:
                    return DeccaStrings.Station_ButtOfLewis;
                case DeccaStationId.Chamaites:
                    return DeccaStrings.Station_Chamaites;
                case DeccaStationId.Chester:
                    return DeccaStrings.Station_Chester;
                case DeccaStationId.Clanrolla:
                    return DeccaStrings.Station_Clanrolla;
                case DeccaStationId.Clarkson:
                    return DeccaStrings.Station_Clarkson;
                case DeccaStationId.Coburg:
                    return DeccaStrings.Station_Coburg;
                case DeccaStationId.ComfortCove:
                    return DeccaStrings.Station_ComfortCove;
                case DeccaStationId.Comilla:
                    return DeccaStrings.Station_Comilla;
                case DeccaStationId.DeGreyRiver:
                    return DeccaStrings.Station_DeGreyRiver;
                case DeccaStationId.Dhrangadhra:
                    return DeccaStrings.Station_Dhrangadhra;
                case DeccaStationId.Dhuvav:
                    return DeccaStrings.Station_Dhuvav;
                // Each branch is a single property read; no formatting, trimming or culture
                // handling is applied to the returned string in this method.
                case DeccaStationId.DiamondHarbor:
                    return DeccaStrings.Station_DiamondHarbor;
                case DeccaStationId.Doha:
                    return DeccaStrings.Station_Doha;
                case DeccaStationId.Dohazari:
                    return DeccaStrings.Station_Dohazari;
                case DeccaStationId.Donna:
                    return DeccaStrings.Station_Donna;
                case DeccaStationId.Dungloe:
                    return DeccaStrings.Station_Dungloe;
                case DeccaStationId.EcumSecum:
                    return DeccaStrings.Station_EcumSecum;
                case DeccaStationId.Elliot:
                    return DeccaStrings.Station_Elliot;
                case DeccaStationId.Finsterwolde:
                    return DeccaStrings.Station_Finsterwolde;
                case DeccaStationId.Fjallbacka:
                    return DeccaStrings.Station_Fjallbacka;
                case DeccaStationId.Galway:
                    return DeccaStrings.Station_Galway;
                case DeccaStationId.GamlaKarleby:
                    return DeccaStrings.Station_GamlaKarleby;
                case DeccaStationId.GilzeRijen:
                    return DeccaStrings.Station_GilzeRijen;
                case DeccaStationId.Grindstone:
                    return DeccaStrings.Station_Grindstone;
                case DeccaStationId.HachijoJima:
                    return DeccaStrings.Station_HachijoJima;
                case DeccaStationId.Hamaoka:
                    return DeccaStrings.Station_Hamaoka;
                case DeccaStationId.Heiloo:
                    return DeccaStrings.Station_Heiloo;
                case DeccaStationId.Hjorring:
                    return DeccaStrings.Station_Hjorring;
                // Hoejer and Hojer are separate members with separate properties, so each can
                // carry its own text; because both are case labels, their underlying values must
                // differ.
                case DeccaStationId.Hoejer:
                    return DeccaStrings.Station_Hoejer;
                case DeccaStationId.Hojer:
                    return DeccaStrings.Station_Hojer;
                case DeccaStationId.Hokota:
                    return DeccaStrings.Station_Hokota;
                case DeccaStationId.Holmsjo:
                    return DeccaStrings.Station_Holmsjo;
                case DeccaStationId.Isabis:
                    return DeccaStrings.Station_Isabis;
                case DeccaStationId.Jarnas:
                    return DeccaStrings.Station_Jarnas;
                case DeccaStationId.Jomfruland:
                    return DeccaStrings.Station_Jomfruland;
                case DeccaStationId.JordanBay:
                    return DeccaStrings.Station_JordanBay;
                // Adding a member to DeccaStationId without adding a case here still compiles. The
                // gap only shows at run time, when that value reaches default and throws.
                case DeccaStationId.Kallax:
                    return DeccaStrings.Station_Kallax;
                case DeccaStationId.Kamiagta:
                    return DeccaStrings.Station_Kamiagta;
                case DeccaStationId.Kannari:
                    return DeccaStrings.Station_Kannari;
                case DeccaStationId.Kawauchi:
                    return DeccaStrings.Station_Kawauchi;
                case DeccaStationId.KentraMoss:
                    return DeccaStrings.Station_KentraMoss;
                case DeccaStationId.Khulna:
                    return DeccaStrings.Station_Khulna;
                case DeccaStationId.Kidsdale:
                    return DeccaStrings.Station_Kidsdale;
                case DeccaStationId.Kirkenes:
                    return DeccaStrings.Station_Kirkenes;
                case DeccaStationId.Kirkwall:
                    return DeccaStrings.Station_Kirkwall;
                case DeccaStationId.Kleinmond:
                    return DeccaStrings.Station_Kleinmond;
                case DeccaStationId.Kuranga:
                    return DeccaStrings.Station_Kuranga;
                case DeccaStationId.Ladismith:
                    return DeccaStrings.Station_Ladismith;
                case DeccaStationId.LavanIsland:
                    return DeccaStrings.Station_LavanIsland;
                case DeccaStationId.Lerwick:
                    return DeccaStrings.Station_Lerwick;
                case DeccaStationId.Lewes:
                    return DeccaStrings.Station_Lewes;
                case DeccaStationId.Llancarfan:
                    return DeccaStrings.Station_Llancarfan;
                case DeccaStationId.LosBarrios:
                    return DeccaStrings.Station_LosBarrios;
                case DeccaStationId.Lovanger:
                    return DeccaStrings.Station_Lovanger;
                case DeccaStationId.Maebaru:
                    return DeccaStrings.Station_Maebaru;
                // Every property named in a case must exist in DeccaStrings or this file does not
                // compile, so renaming a resource key means changing the matching return line
                // here.
                case DeccaStationId.Mandvi:
                    return DeccaStrings.Station_Mandvi;
                case DeccaStationId.Mantsala:
                    return DeccaStrings.Station_Mantsala;
                case DeccaStationId.Mardie:
                    return DeccaStrings.Station_Mardie;
                case DeccaStationId.Margate:
                    return DeccaStrings.Station_Margate;
                case DeccaStationId.Matatiele:
                    return DeccaStrings.Station_Matatiele;
                case DeccaStationId.Matroosberg:
                    return DeccaStrings.Station_Matroosberg;
                case DeccaStationId.Mikuni:
                    return DeccaStrings.Station_Mikuni;
                case DeccaStationId.MoRana:
                    return DeccaStrings.Station_MoRana;
                case DeccaStationId.MonIsland:
                    return DeccaStrings.Station_MonIsland;
                case DeccaStationId.Montlucon:
                    return DeccaStrings.Station_Montlucon;
                case DeccaStationId.Mooirivier:
                    return DeccaStrings.Station_Mooirivier;
                case DeccaStationId.Mundabullangana:
                    return DeccaStrings.Station_Mundabullangana;
                case DeccaStationId.Mymensingh:
                    return DeccaStrings.Station_Mymensingh;
                case DeccaStationId.Nagashima:
                    return DeccaStrings.Station_Nagashima;
                case DeccaStationId.Nahari:
                    return DeccaStrings.Station_Nahari;
                case DeccaStationId.Naliya:
                    return DeccaStrings.Station_Naliya;
                case DeccaStationId.Narvik:
                    return DeccaStrings.Station_Narvik;
                case DeccaStationId.Natashquan:
                    return DeccaStrings.Station_Natashquan;
                case DeccaStationId.Neston:
                    return DeccaStrings.Station_Neston;
                case DeccaStationId.Njurunda:
                    return DeccaStrings.Station_Njurunda;
                case DeccaStationId.Noia:
                    return DeccaStrings.Station_Noia;
                case DeccaStationId.Noordoewer:
                    return DeccaStrings.Station_Noordoewer;
                case DeccaStationId.Nordkapp:
                    return DeccaStrings.Station_Nordkapp;
                case DeccaStationId.Norwich:
                    return DeccaStrings.Station_Norwich;
                case DeccaStationId.Nynashamn:
                    return DeccaStrings.Station_Nynashamn;
                case DeccaStationId.Oshamanbe:
                    return DeccaStrings.Station_Oshamanbe;
                case DeccaStationId.Outsuki:
                    return DeccaStrings.Station_Outsuki;
                case DeccaStationId.Padul:
                    return DeccaStrings.Station_Padul;
                case DeccaStationId.Padva:
                    return DeccaStrings.Station_Padva;
                case DeccaStationId.Patapur:
                    return DeccaStrings.Station_Patapur;
                case DeccaStationId.Peterhead:
                    return DeccaStrings.Station_Peterhead;
                case DeccaStationId.Piketberg:
                    return DeccaStrings.Station_Piketberg;
                case DeccaStationId.Pofadder:
                    return DeccaStrings.Station_Pofadder;
                // PortAlfred through PortNolloth share a prefix but are separate labels; sorting
                // by full member name keeps them next to each other.
                case DeccaStationId.PortAlfred:
                    return DeccaStrings.Station_PortAlfred;
                case DeccaStationId.PortAuxBasques:
                    return DeccaStrings.Station_PortAuxBasques;
                case DeccaStationId.PortBlandford:
                    return DeccaStrings.Station_PortBlandford;
                case DeccaStationId.PortMenier:
                    return DeccaStrings.Station_PortMenier;
                case DeccaStationId.PortNolloth:
                    return DeccaStrings.Station_PortNolloth;
                case DeccaStationId.PouchCove:
                    return DeccaStrings.Station_PouchCove;
                case DeccaStationId.Puckeridge:
                    return DeccaStrings.Station_Puckeridge;
                case DeccaStationId.QarnainIsland:
                    return DeccaStrings.Station_QarnainIsland;
                case DeccaStationId.RasZubayyah:
                    return DeccaStrings.Station_RasZubayyah;
                case DeccaStationId.RocianaDelCondado:
                    return DeccaStrings.Station_RocianaDelCondado;
                case DeccaStationId.Rorvik:
                    return DeccaStrings.Station_Rorvik;
                case DeccaStationId.Rost:
                    return DeccaStrings.Station_Rost;
                // Saint is spelled out in these member names, and the keys follow the member names
                // exactly, for example SaintHelier returns Station_SaintHelier.
                case DeccaStationId.SaintHelier:
                    return DeccaStrings.Station_SaintHelier;
                case DeccaStationId.SaintLawrence:
                    return DeccaStrings.Station_SaintLawrence;
                // The trailing S is part of the member name and is carried into the key
                // Station_SaintMaryS unchanged.
                case DeccaStationId.SaintMaryS:
                    return DeccaStrings.Station_SaintMaryS;
                // SamsoIsland and Samsosland are two distinct members, each mapped to its own
                // property; editing the text for one leaves the other untouched.
                case DeccaStationId.SamsoIsland:
                    return DeccaStrings.Station_SamsoIsland;
                case DeccaStationId.Samsosland:
                    return DeccaStrings.Station_Samsosland;
                case DeccaStationId.SanXoanDeRio:
                    return DeccaStrings.Station_SanXoanDeRio;
                case DeccaStationId.Sandhammaren:
                    return DeccaStrings.Station_Sandhammaren;
                case DeccaStationId.Savarkundla:
                    return DeccaStrings.Station_Savarkundla;
                case DeccaStationId.SeptIles:
                    return DeccaStrings.Station_SeptIles;
                case DeccaStationId.SetenilDeLasBodegas:
                    return DeccaStrings.Station_SetenilDeLasBodegas;
                case DeccaStationId.Seto:
                    return DeccaStrings.Station_Seto;
                case DeccaStationId.ShetlandIsland:
                    return DeccaStrings.Station_ShetlandIsland;
                case DeccaStationId.ShippeganIsland:
                    return DeccaStrings.Station_ShippeganIsland;
                case DeccaStationId.Skarsoy:
                    return DeccaStrings.Station_Skarsoy;
                case DeccaStationId.Skutskar:
                    return DeccaStrings.Station_Skutskar;
                case DeccaStationId.SorrisSorris:
                    return DeccaStrings.Station_SorrisSorris;
                case DeccaStationId.Stad:
                    return DeccaStrings.Station_Stad;
                case DeccaStationId.Stadtkyll:
                    return DeccaStrings.Station_Stadtkyll;
                case DeccaStationId.Stavenger:
                    return DeccaStrings.Station_Stavenger;
                case DeccaStationId.Stirling:
                    return DeccaStrings.Station_Stirling;
                case DeccaStationId.Suzu:
                    return DeccaStrings.Station_Suzu;
                case DeccaStationId.Swaershoek:
                    return DeccaStrings.Station_Swaershoek;
                case DeccaStationId.Swakopmund:
                    return DeccaStrings.Station_Swakopmund;
                case DeccaStationId.Sydankyla:
                    return DeccaStrings.Station_Sydankyla;
                case DeccaStationId.Taiji:
                    return DeccaStrings.Station_Taiji;
                case DeccaStationId.Taneichi:
                    return DeccaStrings.Station_Taneichi;
                case DeccaStationId.Tateyama:
                    return DeccaStrings.Station_Tateyama;
                case DeccaStationId.Thorpeness:
                    return DeccaStrings.Station_Thorpeness;
                case DeccaStationId.Tottori:
                    return DeccaStrings.Station_Tottori;
                case DeccaStationId.TurnerRiver:
                    return DeccaStrings.Station_TurnerRiver;
                case DeccaStationId.Usakos:
                    return DeccaStrings.Station_Usakos;
                case DeccaStationId.Vallda:
                    return DeccaStrings.Station_Vallda;
                case DeccaStationId.Vannoy:
                    return DeccaStrings.Station_Vannoy;
                // VannoyOst is its own member and returns Station_VannoyOst; it does not fall back
                // to the Vannoy text.
                case DeccaStationId.VannoyOst:
                    return DeccaStrings.Station_VannoyOst;
                case DeccaStationId.Veraval:
                    return DeccaStrings.Station_Veraval;
                case DeccaStationId.Vitigudino:
                    return DeccaStrings.Station_Vitigudino;
                case DeccaStationId.Wakkanai:
                    return DeccaStrings.Station_Wakkanai;
                case DeccaStationId.Warwick:
                    return DeccaStrings.Station_Warwick;
                case DeccaStationId.Westdorpe:
                    return DeccaStrings.Station_Westdorpe;
                case DeccaStationId.Woodbrook:
                    return DeccaStrings.Station_Woodbrook;
                case DeccaStationId.Youghal:
                    return DeccaStrings.Station_Youghal;
                // Zeven is the last named case. A new member that sorts after it goes here, before
                // default, together with a matching Station_ property in DeccaStrings; without
                // that case the new value throws at run time.
                case DeccaStationId.Zeven:
                    return DeccaStrings.Station_Zeven;
                // Reached by any DeccaStationId value with no label above. Examples are an integer
                // cast to the enum that matches none of the listed members, or a member declared
                // in the enum without a case here.
                default:
                    // GetConvertToException only builds the exception, and the throw here raises
                    // it. The call passes typeof(string) as the target type because this method
                    // converts the enum to text. Nothing is returned on this path, so a caller
                    // never gets a null or empty string back for an unlisted value.
                    throw GetConvertToException(value, typeof (string));
            }
        }
    }
}
#pragma warning restore 1591    // Les commentaires de la documentation XML sont requis
