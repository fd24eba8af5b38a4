using System.Diagnostics.CodeAnalysis;

namespace BradeZo.AtomicTypes
{
    /// <summary>
    /// Enumerates named geodetic datums.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1027:MarkEnumsWithFlags", Justification="[C.A. mistake] Values are not combinable.")]
    public enum GeodeticDatum
    {
        /// <summary>
        /// Unspecified geodetic datum.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// World Geodetic System 1972.
        /// </summary>
        Wgs1972 = 1,

        /// <summary>
        /// World Geodetic System 1984.
        /// </summary>
        Wgs1984 = 2,

        /// <summary>
        /// Adindan, mean for Ethiopia and Sudan.
        /// </summary>
        AdindanMeanForEthiopiaSudan = 3,

        /// <summary>
        /// Adindan, Burkina Faso.
        /// </summary>
        AdindanBurkinaFaso = 4,

        /// <summary>
        /// Adindan, Cameroon.
        /// </summary>
        AdindanCameroon = 5,

        /// <summary>
        /// Adindan, Ethiopia.
        /// </summary>
        AdindanEthiopia = 6,

        /// <summary>
        /// Adindan, Mali.
        /// </summary>
        AdindanMali = 7,

        /// <summary>
        /// Adindan, Senegal.
        /// </summary>
        AdindanSenegal = 8,

        /// <summary>
        /// Adindan, Sudan.
        /// </summary>
        AdindanSudan = 9,

        /// <summary>
        /// Afgooye, Somalia.
        /// </summary>
        AfgooyeSomalia = 10,

        /// <summary>
        /// Ain el Abd 1970, Bahrain.
        /// </summary>
        AinelAbd1970Bahrain = 11,

        /// <summary>
        /// Ain el Abd 1970, Saudi Arabia.
        /// </summary>
        AinelAbd1970SaudiArabia = 12,

        /// <summary>
        /// Anna 1 Astro 1965, Cocos Islands.
        /// </summary>
        Anna1Astro1965CocosIslands = 13,

        /// <summary>
        /// Antigua Island Astro 1943, Antigua (Leeward Islands).
        /// </summary>
        AntiguaIslandAstro1943AntiguaLeewardIslands = 14,

        /// <summary>
        /// Arc 1950, mean for Botswana, Lesotho, Malawi, Swaziland, Zaire, Zambia and Zimbabwe.
        /// </summary>
        Arc1950MeanForBotswanaLesothoMalawiSwazilandZaireZambiaZimbabwe = 15,

        /// <summary>
        /// Arc 1950, Botswana.
        /// </summary>
        Arc1950Botswana = 16,

        /// <summary>
        /// Arc 1950, Burundi.
        /// </summary>
        Arc1950Burundi = 17,

        /// <summary>
        /// Arc 1950, Lesotho.
        /// </summary>
        Arc1950Lesotho = 18,

        /// <summary>
        /// Arc 1950, Malawi.
        /// </summary>
        Arc1950Malawi = 19,

        /// <summary>
        /// Arc 1950, Swaziland.
        /// </summary>
        Arc1950Swaziland = 20,

        /// <summary>
        /// Ascension Island 1958.
        /// </summary>
        AscensionIsland1958AscensionIsland = 25,

        /// <summary>
        /// Astro Beacon E 1945, Iwo Jima.
        /// </summary>
        AstroBeaconE1945IwoJima = 26,

        /// <summary>
        /// Astro DOS 71/4, Saint Helena Island.
        /// </summary>
        AstroDos714SaintHelenaIsland = 27,

        /// <summary>
        /// Astro Tern Island (FRIG) 1961, Tern Island.
        /// </summary>
        AstroTernIslandFrig1961TernIsland = 28,

        /// <summary>
        /// Astronomical Station 1952, Marcus Island.
        /// </summary>
        AstronomicalStation1952MarcusIsland = 29,

        /// <summary>
        /// Australian Geodetic 1966, Australia and Tasmania.
        /// </summary>
        AustralianGeodetic1966AustraliaAndTasmania = 30,

        /// <summary>
        /// Australian Geodetic 1984, Australia and Tasmania.
        /// </summary>
        AustralianGeodetic1984AustraliaAndTasmania = 31,

        /// <summary>
        /// Ayabelle Lighthouse, Djibouti.
        /// </summary>
        AyabelleLighthouseDjibouti = 32,

        /// <summary>
        /// Bellevue (IGN), Efate and Erromango Islands.
        /// </summary>
        BellevueIgnEfateAndErromangoIslands = 33,

        /// <summary>
        /// Bermuda 1957, Bermuda.
        /// </summary>
        Bermuda1957Bermuda = 34,

        /// <summary>
        /// Bissau, Guinea-Bissau.
        /// </summary>
        BissauGuineaBissau = 35,

        /// <summary>
        /// Bogota Observatory, Colombia.
        /// </summary>
        BogotaObservatoryColombia = 36,

        /// <summary>
        /// Bukit Rimpah, Indonesia (Bangka and Belitung Islands).
        /// </summary>
        BukitRimpahIndonesiaBangkaAndBelitungIslands = 37,

        /// <summary>
        /// Camp Area Astro, Antarctica (McMurdo Camp Area).
        /// </summary>
        CampAreaAstroAntarcticaMacMurdoCampArea = 38,

        /// <summary>
        /// Campo Inchauspe, Argentina.
        /// </summary>
        CampoInchauspeArgentina = 39,

        /// <summary>
        /// Canton Astro 1966, Phoenix Islands.
        /// </summary>
        CantonAstro1966PhoenixIslands = 40,

        /// <summary>
        /// Cape, South Africa.
        /// </summary>
        CapeSouthAfrica = 41,

        /// <summary>
        /// Cape Canaveral, Bahamas and Florida.
        /// </summary>
        CapeCanaveralBahamasFlorida = 42,

        /// <summary>
        /// Carthage, Tunisia.
        /// </summary>
        CarthageTunisia = 43,

        /// <summary>
        /// Chatham Island Astro 1971, New Zealand (Chatham Island).
        /// </summary>
        ChathamIslandAstro1971NewZealandChathamIsland = 44,

        /// <summary>
        /// Chua Astro, Paraguay.
        /// </summary>
        ChuaAstroParaguay = 45,

        /// <summary>
        /// Corrego Alegre, Brazil.
        /// </summary>
        CorregoAlegreBrazil = 46,

        /// <summary>
        /// Dabola, Guinea.
        /// </summary>
        DabolaGuinea = 47,

        /// <summary>
        /// Djakarta (Batavia), Indonesia (Sumatra).
        /// </summary>
        DjakartaBataviaIndonesiaSumatra = 48,

        /// <summary>
        /// DOS 1968, New Georgia Islands (Gizo Island).
        /// </summary>
        Dos1968NewGeorgiaIslandsGizoIsland = 49,

        /// <summary>
        /// Easter Island 1967.
        /// </summary>
        EasterIsland1967EasterIsland = 50,

        /// <summary>
        /// European 1950, mean for Austria, Belgium, Denmark, Finland, France, Western Germany, Gibraltar, Greece, Italy, Luxembourg, Netherlands, Norway, Portugal, Spain, Sweden and Switzerland.
        /// </summary>
        European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland = 51,

        /// <summary>
        /// European 1950, mean for Austria, Denmark, France, Western Germany, Netherlands and Switzerland.
        /// </summary>
        European1950MeanForAustriaDenmarkFranceWesternGermanyNetherlandsSwitzerland = 52,

        /// <summary>
        /// European 1950, mean for Iraq, Israel, Jordan, Lebanon, Kuwait, Saudi Arabia and Syria.
        /// </summary>
        European1950MeanForIraqIsraelJordanLebanonKuwaitSaudiArabiaSyria = 53,

        /// <summary>
        /// European 1950, Cyprus.
        /// </summary>
        European1950Cyprus = 54,

        /// <summary>
        /// European 1950, Egypt.
        /// </summary>
        European1950Egypt = 55,

        /// <summary>
        /// European 1950, England, Channel Islands, Ireland, Scotland and Shetland Islands.
        /// </summary>
        European1950EnglandChannelIslandsIrelandScotlandShetlandIslands = 56,

        /// <summary>
        /// European 1950, Finland and Norway.
        /// </summary>
        European1950FinlandNorway = 57,

        /// <summary>
        /// European 1950, Greece.
        /// </summary>
        European1950Greece = 58,

        /// <summary>
        /// European 1950, Iran.
        /// </summary>
        European1950Iran = 59,

        /// <summary>
        /// European 1950, Italy (Sardinia).
        /// </summary>
        European1950ItalySardinia = 60,

        /// <summary>
        /// European 1950, Italy (Sicily).
        /// </summary>
        European1950ItalySicily = 61,

        /// <summary>
        /// European 1950, Malta.
        /// </summary>
        European1950Malta = 62,

        /// <summary>
        /// European 1950, Portugal and Spain.
        /// </summary>
        European1950PortugalSpain = 63,

        /// <summary>
        /// European 1979, mean for Austria, Finland, Netherlands, Norway, Spain, Sweden and Switzerland.
        /// </summary>
        European1979MeanForAustriaFinlandNetherlandsNorwaySpainSwedenSwitzerland = 64,

        /// <summary>
        /// Fort Thomas 1955, Nevis and Saint Kitts (Leeward Islands).
        /// </summary>
        FortThomas1955NevisSaintKittsLeewardIslands = 65,

        /// <summary>
        /// Gan 1970, Republic of Maldives.
        /// </summary>
        Gan1970RepublicOfMaldives = 66,

        /// <summary>
        /// Geodetic Datum 1949, New Zealand.
        /// </summary>
        GeodeticDatum1949NewZealand = 67,

        /// <summary>
        /// Graciosa Base SW 1948, Azores (Faial, Graciosa, Pico, Sao Jorge, Terceira).
        /// </summary>
        GraciosaBaseSW1948AzoresFaialGraciosaPicoSaoJorgeTerceira = 68,

        /// <summary>
        /// Guam 1963.
        /// </summary>
        Guam1963 = 69,

        /// <summary>
        /// Gunung Segara, Indonesia (Kalimantan).
        /// </summary>
        GunungSegaraIndonesiaKalimantan = 70,

        /// <summary>
        /// GUX 1 Astro, Guadalcanal Island.
        /// </summary>
        Gux1AstroGuadalcanalIsland = 71,

        /// <summary>
        /// Herat North, Afghanistan.
        /// </summary>
        HeratNorthAfghanistan = 72,

        /// <summary>
        /// Hjorsey 1955, Iceland.
        /// </summary>
        Hjorsey1955Iceland = 73,

        /// <summary>
        /// Hong Kong 1963.
        /// </summary>
        HongKong1963 = 74,

        /// <summary>
        /// Hu-Tzu-Shan, Taiwan.
        /// </summary>
        HuTzuShanTaiwan = 75,

        /// <summary>
        /// Indian, Bangladesh.
        /// </summary>
        IndianBangladesh = 76,

        /// <summary>
        /// Indian, India and Nepal.
        /// </summary>
        IndianIndiaNepal = 77,

        /// <summary>
        /// Indian 1954, Thailand and Vietnam.
        /// </summary>
        Indian1954ThailandVietnam = 78,

        /// <summary>
        /// Indian 1975, Thailand.
        /// </summary>
        Indian1975Thailand = 79,

        /// <summary>
        /// Ireland 1965.
        /// </summary>
        Ireland1965 = 80,

        /// <summary>
        /// ISTS 061 Astro 1968, South Georgia Islands.
        /// </summary>
        Ists061Astro1968SouthGeorgiaIslands = 81,

        /// <summary>
        /// ISTS 073 Astro 1969, Diego Garcia.
        /// </summary>
        Ists073Astro1969DiegoGarcia = 82,

        /// <summary>
        /// Johnston Island 1961.
        /// </summary>
        JohnstonIsland1961 = 83,

        /// <summary>
        /// Kandawala, Sri Lanka.
        /// </summary>
        KandawalaSriLanka = 84,

        /// <summary>
        /// Kerguelen Island 1949.
        /// </summary>
        KerguelenIsland1949 = 85,

        /// <summary>
        /// Kertau 1948, West Malaysia and Singapore.
        /// </summary>
        Kertau1948WestMalaysiaAndSingapore = 86,

        /// <summary>
        /// Kusaie Astro 1951, Caroline Islands.
        /// </summary>
        KusaieAstro1951CarolineIslands = 87,

        /// <summary>
        /// L.C. 5 Astro 1961, Cayman Brac Island.
        /// </summary>
        LC5Astro1961CaymanBracIsland = 88,

        /// <summary>
        /// Leigon, Ghana.
        /// </summary>
        LeigonGhana = 89,

        /// <summary>
        /// Liberia 1964.
        /// </summary>
        Liberia1964 = 90,

        /// <summary>
        /// Luzon, Philippines (excluding Mindanao).
        /// </summary>
        LuzonPhilippinesExcludingMindanao = 91,

        /// <summary>
        /// Luzon, Philippines (Mindanao).
        /// </summary>
        LuzonPhilippinesMindanao = 92,

        /// <summary>
        /// Mahe 1971, Mahe Island.
        /// </summary>
        Mahe1971MaheIsland = 93,

        /// <summary>
        /// Massawa, Ethiopia (Eritrea).
        /// </summary>
        MassawaEthiopiaEritrea = 94,

        /// <summary>
        /// Merchich, Morocco.
        /// </summary>
        MerchichMorocco = 95,

        /// <summary>
        /// Midway Astro 1961, Midway Islands.
        /// </summary>
        MidwayAstro1961MidwayIslands = 96,

        /// <summary>
        /// Minna, Cameroon.
        /// </summary>
        MinnaCameroon = 97,

        /// <summary>
        /// Minna, Nigeria.
        /// </summary>
        MinnaNigeria = 98,

        /// <summary>
        /// Montserrat Island Astro 1958, Montserrat (Leeward Islands).
        /// </summary>
        MontserratIslandAstro1958MontserratLeewardIslands = 99,

        /// <summary>
        /// M'Poraloko, Gabon.
        /// </summary>
        MPoralokoGabon = 100,

        /// <summary>
        /// Nahrwan, Oman (Masirah Island).
        /// </summary>
        NahrwanOmanMasirahIsland = 101,

        /// <summary>
        /// Nahrwan, Saudi Arabia.
        /// </summary>
        NahrwanSaudiArabia = 102,

        /// <summary>
        /// Nahrwan, United Arab Emirates.
        /// </summary>
        NahrwanUnitedArabEmirates = 103,

        /// <summary>
        /// Naparima BWI, Trinidad and Tobago.
        /// </summary>
        NaparimaBwiTrinidadAndTobago = 104,

        /// <summary>
        /// North American 1927, mean for Antigua, Barbados, Barbuda, Caicos Islands, Cuba, Dominican Republic, Grand Cayman, Jamaica and Turks Islands.
        /// </summary>
        NorthAmerican1927MeanForAntiguaBarbadosBarbudaCaicosIslandsCubaDominicanRepublicGrandCaymanJamaicaTurksIslands = 105,

        /// <summary>
        /// North American 1927, mean for Belize, Costa Rica, El Salvador, Guatemala, Honduras and Nicaragua.
        /// </summary>
        NorthAmerican1927MeanForBelizeCostaRicaElSalvadorGuatemalaHondurasNicaragua = 106,

        /// <summary>
        /// North American 1927, mean for Canada.
        /// </summary>
        NorthAmerican1927MeanForCanada = 107,

        /// <summary>
        /// North American 1927, mean for the continental United States.
        /// </summary>
        NorthAmerican1927MeanForContinentalUnitedStates = 108,

        /// <summary>
        /// North American 1927, mean for the continental United States east of the Mississippi River, including Louisiana, Missouri and Minnesota.
        /// </summary>
        NorthAmerican1927MeanForContinentalUnitedStatesEastOfMississippiRiverIncludingLouisianaMissouriMinnesota = 109,

        /// <summary>
        /// North American 1927, mean for the continental United States west of the Mississippi River.
        /// </summary>
        NorthAmerican1927MeanForContinentalUnitedStatesWestOfMississippiRiver = 110,

        /// <summary>
        /// North American 1927, Alaska.
        /// </summary>
        NorthAmerican1927Alaska = 111,

        /// <summary>
        /// North American 1927, Bahamas (except San Salvador Island).
        /// </summary>
        NorthAmerican1927BahamasExceptSanSalvadorIsland = 112,

        /// <summary>
        /// North American 1927, Bahamas (San Salvador Island).
        /// </summary>
        NorthAmerican1927BahamasSanSalvadorIsland = 113,

        /// <summary>
        /// North American 1927, Canada (Alberta and British Columbia).
        /// </summary>
        NorthAmerican1927CanadaAlbertaBritishColumbia = 114,

        /// <summary>
        /// North American 1927, Canada (Manitoba and Ontario).
        /// </summary>
        NorthAmerican1927CanadaManitobaOntario = 115,

        /// <summary>
        /// North American 1927, Canada (New Brunswick, Newfoundland, Nova Scotia and Quebec).
        /// </summary>
        NorthAmerican1927CanadaNewBrunswickNewfoundlandNovaScotiaQuebec = 116,

        /// <summary>
        /// North American 1927, Canada (Northwest Territories and Saskatchewan).
        /// </summary>
        NorthAmerican1927CanadaNorthwestTerritoriesSaskatchewan = 117,

        /// <summary>
        /// North American 1927, Canada (Yukon).
        /// </summary>
        NorthAmerican1927CanadaYukon = 118,

        /// <summary>
        /// North American 1927, Canal Zone.
        /// </summary>
        NorthAmerican1927CanalZone = 119,

        /// <summary>
        /// North American 1927, Cuba.
        /// </summary>
        NorthAmerican1927Cuba = 120,

        /// <summary>
        /// North American 1927, Greenland (Hayes Peninsula).
        /// </summary>
        NorthAmerican1927GreenlandHayesPeninsula = 121,

        /// <summary>
        /// North American 1927, Mexico.
        /// </summary>
        NorthAmerican1927Mexico = 122,

        /// <summary>
        /// North American 1983, Alaska, Canada and continental United States.
        /// </summary>
        NorthAmerican1983AlaskaCanadaContinentalUnitedStates = 123,

        /// <summary>
        /// North American 1983, Central America and Mexico.
        /// </summary>
        NorthAmerican1983CentralAmericaMexico = 124,

        /// <summary>
        /// Observatorio Metereologico 1939, Azores (Corvo and Flores Islands).
        /// </summary>
        ObservatorioMetereologico1939AzoresCorvoAndFloresIslands = 125,

        /// <summary>
        /// Old Egyptian 1907.
        /// </summary>
        OldEgyptian1907 = 126,

        /// <summary>
        /// Old Hawaiian, mean for Hawaii, Kauai, Maui and Oahu.
        /// </summary>
        OldHawaiianMeanForHawaiiKauaiMauiOahu = 127,

        /// <summary>
        /// Old Hawaiian, Hawaii.
        /// </summary>
        OldHawaiianHawaii = 128,

        /// <summary>
        /// Old Hawaiian, Kauai.
        /// </summary>
        OldHawaiianKauai = 129,

        /// <summary>
        /// Old Hawaiian, Maui.
        /// </summary>
        OldHawaiianMaui = 130,

        /// <summary>
        /// Old Hawaiian, Oahu.
        /// </summary>
        OldHawaiianOahu = 131,

        /// <summary>
        /// Oman.
        /// </summary>
        Oman = 132,

        /// <summary>
        /// Ordnance Survey of Great Britain 1936, mean for England, Isle of Man, Scotland, Shetland Islands and Wales.
        /// </summary>
        OrdnanceSurveyGreatBritain1936MeanForEnglandIsleOfManScotlandShetlandIslandsWales = 133,

        /// <summary>
        /// Ordnance Survey of Great Britain 1936, England.
        /// </summary>
        OrdnanceSurveyGreatBritain1936England = 134,

        /// <summary>
        /// Ordnance Survey of Great Britain 1936, England, Isle of Man and Wales.
        /// </summary>
        OrdnanceSurveyGreatBritain1936EnglandIsleOfManWales = 135,

        /// <summary>
        /// Ordnance Survey of Great Britain 1936, Scotland and Shetland Islands.
        /// </summary>
        OrdnanceSurveyGreatBritain1936ScotlandShetlandIslands = 136,

        /// <summary>
        /// Ordnance Survey of Great Britain 1936, Wales.
        /// </summary>
        OrdnanceSurveyGreatBritain1936Wales = 137,

        /// <summary>
        /// Pico de las Nieves, Canary Islands.
        /// </summary>
        PicodelasNievesCanaryIslands = 138,

        /// <summary>
        /// Pitcairn Astro 1967.
        /// </summary>
        PitcairnAstro1967 = 139,

        /// <summary>
        /// Point 58, mean for Burkina Faso and Niger.
        /// </summary>
        Point58MeanForBurkinaFasoAndNiger = 140,

        /// <summary>
        /// Pointe Noire 1948, Congo.
        /// </summary>
        PointeNoire1948Congo = 141,

        /// <summary>
        /// Porto Santo 1936, Porto Santo and Madeira Islands.
        /// </summary>
        PortoSanto1936PortoSantoMadeiraIslands = 142,

        /// <summary>
        /// Provisional South American 1956, mean for Bolivia, Chile, Colombia, Ecuador, Guyana, Peru and Venezuela.
        /// </summary>
        ProvisionalSouthAmerican1956MeanForBoliviaChileColombiaEcuadorGuyanaPeruVenezuela = 143,

        /// <summary>
        /// Provisional South American 1956, Bolivia.
        /// </summary>
        ProvisionalSouthAmerican1956Bolivia = 144,

        /// <summary>
        /// Provisional South American 1956, northern Chile (near 19°S).
        /// </summary>
        ProvisionalSouthAmerican1956ChileNorthernNear19S = 145,

        /// <summary>
        /// Provisional South American 1956, southern Chile (near 43°S).
        /// </summary>
        ProvisionalSouthAmerican1956ChileSouthernNear43S = 146,

        /// <summary>
        /// Provisional South American 1956, Colombia.
        /// </summary>
        ProvisionalSouthAmerican1956Colombia = 147,

        /// <summary>
        /// Provisional South American 1956, Ecuador.
        /// </summary>
        ProvisionalSouthAmerican1956Ecuador = 148,

        /// <summary>
        /// Provisional South American 1956, Guyana.
        /// </summary>
        ProvisionalSouthAmerican1956Guyana = 149,

        /// <summary>
        /// Provisional South American 1956, Peru.
        /// </summary>
        ProvisionalSouthAmerican1956Peru = 150,

        /// <summary>
        /// Provisional South American 1956, Venezuela.
        /// </summary>
        ProvisionalSouthAmerican1956Venezuela = 151,

        /// <summary>
        /// Provisional South Chilean 1963, southern Chile (near 53°S).
        /// </summary>
        ProvisionalSouthChilean1963ChileSouthNear53S = 152,

        /// <summary>
        /// Puerto Rico, Puerto Rico and Virgin Islands.
        /// </summary>
        PuertoRicoPuertoRicoVirginIslands = 153,

        /// <summary>
        /// Qatar National.
        /// </summary>
        QatarNational = 154,

        /// <summary>
        /// Qornoq, Greenland (south).
        /// </summary>
        QornoqGreenlandSouth = 155,

        /// <summary>
        /// Reunion, Mascarene Islands.
        /// </summary>
        ReunionMascareneIslands = 156,

        /// <summary>
        /// Rome 1940, Italy (Sardinia).
        /// </summary>
        Rome1940ItalySardinia = 157,

        /// <summary>
        /// Santo (DOS) 1965, Espirito Santo Island.
        /// </summary>
        DosSanto1965EspiritoSantoIsland = 158,

        /// <summary>
        /// Sao Braz, Azores (Sao Miguel and Santa Maria Islands).
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "SantaMaria", Justification = "Difference of C.A. between VS2012 and VS2013.")]
        SaoBrazAzoresSaoMiguelSantaMariaIslands = 159,

        /// <summary>
        /// Sapper Hill 1943, East Falkland Island.
        /// </summary>
        SapperHill1943EastFalklandIsland = 160,

        /// <summary>
        /// Schwarzeck, Namibia.
        /// </summary>
        SchwarzeckNamibia = 161,

        /// <summary>
        /// Selvagem Grande, Salvage Islands.
        /// </summary>
        SelvagemGrandeSalvageIslands = 162,

        /// <summary>
        /// South American 1969, mean for Argentina, Bolivia, Brazil, Chile, Colombia, Ecuador, Guyana, Paraguay, Peru, Trinidad and Tobago and Venezuela.
        /// </summary>
        SouthAmerican1969MeanForArgentinaBoliviaBrazilChileColombiaEcuadorGuyanaParaguayPeruTrinidadAndTobagoVenezuela = 163,

        /// <summary>
        /// South American 1969, Argentina.
        /// </summary>
        SouthAmerican1969Argentina = 164,

        /// <summary>
        /// South American 1969, Bolivia.
        /// </summary>
        SouthAmerican1969Bolivia = 165,

        /// <summary>
        /// South American 1969, Brazil.
        /// </summary>
        SouthAmerican1969Brazil = 166,

        /// <summary>
        /// South American 1969, Chile.
        /// </summary>
        SouthAmerican1969Chile = 167,

        /// <summary>
        /// South American 1969, Colombia.
        /// </summary>
        SouthAmerican1969Colombia = 168,

        /// <summary>
        /// South American 1969, Ecuador.
        /// </summary>
        SouthAmerican1969Ecuador = 169,

        /// <summary>
        /// South American 1969, Ecuador (Baltra, Galapagos).
        /// </summary>
        SouthAmerican1969EcuadorBaltraGalapagos = 170,

        /// <summary>
        /// South American 1969, Guyana.
        /// </summary>
        SouthAmerican1969Guyana = 171,

        /// <summary>
        /// South American 1969, Paraguay.
        /// </summary>
        SouthAmerican1969Paraguay = 172,

        /// <summary>
        /// South American 1969, Peru.
        /// </summary>
        SouthAmerican1969Peru = 173,

        /// <summary>
        /// South American 1969, Trinidad and Tobago.
        /// </summary>
        SouthAmerican1969TrinidadAndTobago = 174,

        /// <summary>
        /// South American 1969, Venezuela.
        /// </summary>
        SouthAmerican1969Venezuela = 175,

        /// <summary>
        /// South Asia, Singapore.
        /// </summary>
        SouthAsiaSingapore = 176,

        /// <summary>
        /// Tananarive Observatory 1925, Madagascar.
        /// </summary>
        TananariveObservatory1925Madagascar = 177,

        /// <summary>
        /// Timbalai 1948, Brunei and East Malaysia (Sabah, Sarawak).
        /// </summary>
        Timbalai1948BruneiEastMalaysiaSabahSarawak = 178,

        /// <summary>
        /// Tokyo, mean for Japan, Korea and Okinawa.
        /// </summary>
        TokyoMeanForJapanKoreaOkinawa = 179,

        /// <summary>
        /// Tokyo, Japan.
        /// </summary>
        TokyoJapan = 180,

        /// <summary>
        /// Tokyo, Korea.
        /// </summary>
        TokyoKorea = 181,

        /// <summary>
        /// Tokyo, Okinawa.
        /// </summary>
        TokyoOkinawa = 182,

        /// <summary>
        /// Tristan Astro 1968, Tristan da Cunha.
        /// </summary>
        TristanAstro1968TristanDaCunha = 183,

        /// <summary>
        /// Viti Levu 1916, Fiji (Viti Levu Island).
        /// </summary>
        VitiLevu1916FijiVitiLevuIsland = 184,

        /// <summary>
        /// Wake-Eniwetok 1960, Marshall Islands.
        /// </summary>
        WakeEniwetok1960MarshallIslands = 185,

        /// <summary>
        /// Wake Island Astro 1952, Wake Atoll.
        /// </summary>
        WakeIslandAstro1952WakeAtoll = 186,

        /// <summary>
        /// Yacare, Uruguay.
        /// </summary>
        YacareUruguay = 187,

        /// <summary>
        /// Zanderij, Suriname.
        /// </summary>
        ZanderijSuriname = 188,

        /// <summary>
        /// Norsk Gradnett.
        /// </summary>
        NorskGradnett = 189,

        /// <summary>
        /// New French Triangulation, Clarke ellipsoid.
        /// </summary>
        NewFrenchTriangulationClarkeEllipsoid = 190,

        /// <summary>
        /// New French Triangulation, Greenwich, Clarke ellipsoid.
        /// </summary>
        NewFrenchTriangulationGreenWhichClarkeEllipsoid = 191,

        Other = 192
    }
}
