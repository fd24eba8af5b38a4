/*
 * Maps each GeodeticDatum enum member to a display string taken from GeodeticDatumStrings, as the
 * string-conversion step of a BaseEnumTypeConverter<GeodeticDatum>. Callers get the single shared
 * converter through the static Instance property, typed as ITypeConverter, because the constructor
 * is private. The protected GetTranslatedString override is reached through the base class's own
 * members, since this class is sealed and declares nothing else that calls it. It picks the
 * matching GeodeticDatumStrings member with one switch and returns it. A value with no case ends
 * in the default branch, which throws the exception built by GetConvertToException.
 */
using BradeZo.AtomicTypes;
using BradeZo.Globalization;
using BradeZo.Globalization.Internal;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Provides a conversion from <see cref="GeodeticDatum"/> to string.
	/// </summary>
	public sealed class GeodeticDatumTypeConverter
		: BaseEnumTypeConverter<GeodeticDatum>
	{
		/// <summary>
		/// Private so that no code outside this class can create a converter. The one instance
		/// lives in _Instance and is handed out by Instance. Because the class is sealed, no
		/// subclass can reach this constructor either, so the static field initializer is its only
		/// caller.
		/// </summary>
		private GeodeticDatumTypeConverter()
		{
		}

		/// <summary>
		/// Singleton instance of the class.
		/// </summary>
		public static ITypeConverter Instance
		{
			// Returns the same object on every call, because _Instance is static readonly and is
			// assigned once by its initializer during type initialization, before this getter
			// first reads it. The result is typed as ITypeConverter, so callers see only that
			// interface and not the GeodeticDatum-specific class. Code that needs the concrete
			// type has to cast.
			get { return _Instance; }
		}
		/// <summary>
		/// These two attributes only silence code-analysis rules for the method below: CA1062,
		/// about checking arguments of public methods, and CA1304, about passing a CultureInfo.
		/// They have no effect at run time. The method body never reads its culture argument, so
		/// the returned text is whatever the chosen GeodeticDatumStrings member yields. Any
		/// culture-dependent text has to come from that class, not from the argument passed here.
		/// </summary>
		[SuppressMessage("Microsoft.Design",
			"CA1062:Validate arguments of public methods",
			MessageId = "0",
			Justification = "use BradeZo ToolKit convention")]
		[SuppressMessage("Microsoft.Globalization",
			"CA1304:SpecifyCultureInfo", MessageId = "System.String.Format(System.String,System.Object)",
			Justification = "use BradeZo ToolKit convention",
			Scope = "member",
			Target = "BradeZo.Globalization.GeodeticDatumTypeConverter.GetTranslatedString(BradeZo.AtomicTypes.GeodeticDatum,System.Globalization.CultureInfo)")]
		protected override string GetTranslatedString(GeodeticDatum value, CultureInfo culture)
		{
			// The switch tests the enum value itself, so each case compares against a compile-time
			// GeodeticDatum constant. The compiler rejects two case labels with the same constant,
			// and the order of the cases does not change which one matches. Every branch returns
			// or throws, so control never falls into the next case and no code runs after the
			// switch. Example: GetTranslatedString(GeodeticDatum.Wgs1984, culture) matches only
			// the Wgs1984 label and returns GeodeticDatumStrings.Wgs1984, whatever culture holds.
			switch (value)
			{
				// Each case pairs one enum member with the GeodeticDatumStrings member of the same
				// name, with one exception noted further down. That member is read on each call,
				// and this class stores none of the strings. Adding a member to GeodeticDatum
				// means adding a matching member to GeodeticDatumStrings and a case here. Without
				// the case, the new member falls to the default branch and throws instead of
				// producing text.
				case GeodeticDatum.AdindanBurkinaFaso: return GeodeticDatumStrings.AdindanBurkinaFaso;
				case GeodeticDatum.AdindanCameroon: return GeodeticDatumStrings.AdindanCameroon;
				case GeodeticDatum.AdindanEthiopia: return GeodeticDatumStrings.AdindanEthiopia;
				case GeodeticDatum.AdindanMali: return GeodeticDatumStrings.AdindanMali;
				case GeodeticDatum.AdindanMeanForEthiopiaSudan: return GeodeticDatumStrings.AdindanMeanForEthiopiaSudan;
				case GeodeticDatum.AdindanSenegal: return GeodeticDatumStrings.AdindanSenegal;
				case GeodeticDatum.AdindanSudan: return GeodeticDatumStrings.AdindanSudan;
				case GeodeticDatum.AfgooyeSomalia: return GeodeticDatumStrings.AfgooyeSomalia;
				case GeodeticDatum.AinelAbd1970Bahrain: return GeodeticDatumStrings.AinelAbd1970Bahrain;
				case GeodeticDatum.AinelAbd1970SaudiArabia: return GeodeticDatumStrings.AinelAbd1970SaudiArabia;
				case GeodeticDatum.Anna1Astro1965CocosIslands: return GeodeticDatumStrings.Anna1Astro1965CocosIslands;
				case GeodeticDatum.AntiguaIslandAstro1943AntiguaLeewardIslands: return GeodeticDatumStrings.AntiguaIslandAstro1943AntiguaLeewardIslands;
				// Several datums appear as a run of per-country members next to a mean member
				// covering a list of countries, as the Arc1950 cases do here. Each is a distinct
				// enum value with its own string. A caller holding Arc1950Botswana therefore gets
				// that entry's text and never the mean's, and nothing here falls back from a
				// country entry to its group.
				case GeodeticDatum.Arc1950Botswana: return GeodeticDatumStrings.Arc1950Botswana;
				case GeodeticDatum.Arc1950Burundi: return GeodeticDatumStrings.Arc1950Burundi;
				case GeodeticDatum.Arc1950Lesotho: return GeodeticDatumStrings.Arc1950Lesotho;
				case GeodeticDatum.Arc1950Malawi: return GeodeticDatumStrings.Arc1950Malawi;
				case GeodeticDatum.Arc1950MeanForBotswanaLesothoMalawiSwazilandZaireZambiaZimbabwe: return GeodeticDatumStrings.Arc1950MeanForBotswanaLesothoMalawiSwazilandZaireZambiaZimbabwe;
				case GeodeticDatum.Arc1950Swaziland: return GeodeticDatumStrings.Arc1950Swaziland;
				case GeodeticDatum.AscensionIsland1958AscensionIsland: return GeodeticDatumStrings.AscensionIsland1958AscensionIsland;
				case GeodeticDatum.AstroBeaconE1945IwoJima: return GeodeticDatumStrings.AstroBeaconE1945IwoJima;
				case GeodeticDatum.AstroDos714SaintHelenaIsland: return GeodeticDatumStrings.AstroDos714SaintHelenaIsland;
				case GeodeticDatum.AstroTernIslandFrig1961TernIsland: return GeodeticDatumStrings.AstroTernIslandFrig1961TernIsland;
				case GeodeticDatum.AstronomicalStation1952MarcusIsland: return GeodeticDatumStrings.AstronomicalStation1952MarcusIsland;
				case GeodeticDatum.AustralianGeodetic1966AustraliaAndTasmania: return GeodeticDatumStrings.AustralianGeodetic1966AustraliaAndTasmania;
				case GeodeticDatum.AustralianGeodetic1984AustraliaAndTasmania: return GeodeticDatumStrings.AustralianGeodetic1984AustraliaAndTasmania;
				case GeodeticDatum.AyabelleLighthouseDjibouti: return GeodeticDatumStrings.AyabelleLighthouseDjibouti;
				case GeodeticDatum.BellevueIgnEfateAndErromangoIslands: return GeodeticDatumStrings.BellevueIgnEfateAndErromangoIslands;
				case GeodeticDatum.Bermuda1957Bermuda: return GeodeticDatumStrings.Bermuda1957Bermuda;
				case GeodeticDatum.BissauGuineaBissau: return GeodeticDatumStrings.BissauGuineaBissau;
				case GeodeticDatum.BogotaObservatoryColombia: return GeodeticDatumStrings.BogotaObservatoryColombia;
				case GeodeticDatum.BukitRimpahIndonesiaBangkaAndBelitungIslands: return GeodeticDatumStrings.BukitRimpahIndonesiaBangkaAndBelitungIslands;
				case GeodeticDatum.CampAreaAstroAntarcticaMacMurdoCampArea: return GeodeticDatumStrings.CampAreaAstroAntarcticaMacMurdoCampArea;
				case GeodeticDatum.CampoInchauspeArgentina: return GeodeticDatumStrings.CampoInchauspeArgentina;
				case GeodeticDatum.CantonAstro1966PhoenixIslands: return GeodeticDatumStrings.CantonAstro1966PhoenixIslands;
				case GeodeticDatum.CapeCanaveralBahamasFlorida: return GeodeticDatumStrings.CapeCanaveralBahamasFlorida;
				case GeodeticDatum.CapeSouthAfrica: return GeodeticDatumStrings.CapeSouthAfrica;
				case GeodeticDatum.CarthageTunisia: return GeodeticDatumStrings.CarthageTunisia;
				case GeodeticDatum.ChathamIslandAstro1971NewZealandChathamIsland: return GeodeticDatumStrings.ChathamIslandAstro1971NewZealandChathamIsland;
				case GeodeticDatum.ChuaAstroParaguay: return GeodeticDatumStrings.ChuaAstroParaguay;
				case GeodeticDatum.CorregoAlegreBrazil: return GeodeticDatumStrings.CorregoAlegreBrazil;
				case GeodeticDatum.DabolaGuinea: return GeodeticDatumStrings.DabolaGuinea;
				case GeodeticDatum.DjakartaBataviaIndonesiaSumatra: return GeodeticDatumStrings.DjakartaBataviaIndonesiaSumatra;
				case GeodeticDatum.Dos1968NewGeorgiaIslandsGizoIsland: return GeodeticDatumStrings.Dos1968NewGeorgiaIslandsGizoIsland;
				case GeodeticDatum.EasterIsland1967EasterIsland: return GeodeticDatumStrings.EasterIsland1967EasterIsland;
				case GeodeticDatum.European1950Cyprus: return GeodeticDatumStrings.European1950Cyprus;
				case GeodeticDatum.European1950Egypt: return GeodeticDatumStrings.European1950Egypt;
				case GeodeticDatum.European1950EnglandChannelIslandsIrelandScotlandShetlandIslands: return GeodeticDatumStrings.European1950EnglandChannelIslandsIrelandScotlandShetlandIslands;
				case GeodeticDatum.European1950FinlandNorway: return GeodeticDatumStrings.European1950FinlandNorway;
				case GeodeticDatum.European1950Greece: return GeodeticDatumStrings.European1950Greece;
				case GeodeticDatum.European1950Iran: return GeodeticDatumStrings.European1950Iran;
				case GeodeticDatum.European1950ItalySardinia: return GeodeticDatumStrings.European1950ItalySardinia;
				case GeodeticDatum.European1950ItalySicily: return GeodeticDatumStrings.European1950ItalySicily;
				case GeodeticDatum.European1950Malta: return GeodeticDatumStrings.European1950Malta;
				// The longest names, such as this one, must match character for character on both
				// sides of the case: the enum member and the GeodeticDatumStrings member. Both are
				// referenced by name, so a spelling change on only one side is a compile error
				// here rather than a silent mismatch. Renaming an entry means changing the enum,
				// the strings class and this line together.
				case GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland: return GeodeticDatumStrings.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland;
				case GeodeticDatum.European1950MeanForAustriaDenmarkFranceWesternGermanyNetherlandsSwitzerland: return GeodeticDatumStrings.European1950MeanForAustriaDenmarkFranceWesternGermanyNetherlandsSwitzerland;
				case GeodeticDatum.European1950MeanForIraqIsraelJordanLebanonKuwaitSaudiArabiaSyria: return GeodeticDatumStrings.European1950MeanForIraqIsraelJordanLebanonKuwaitSaudiArabiaSyria;
				case GeodeticDatum.European1950PortugalSpain: return GeodeticDatumStrings.European1950PortugalSpain;
				case GeodeticDatum.European1979MeanForAustriaFinlandNetherlandsNorwaySpainSwedenSwitzerland: return GeodeticDatumStrings.European1979MeanForAustriaFinlandNetherlandsNorwaySpainSwedenSwitzerland;
				case GeodeticDatum.FortThomas1955NevisSaintKittsLeewardIslands: return GeodeticDatumStrings.FortThomas1955NevisSaintKittsLeewardIslands;
				case GeodeticDatum.Gan1970RepublicOfMaldives: return GeodeticDatumStrings.Gan1970RepublicOfMaldives;
				case GeodeticDatum.GeodeticDatum1949NewZealand: return GeodeticDatumStrings.GeodeticDatum1949NewZealand;
				case GeodeticDatum.GraciosaBaseSW1948AzoresFaialGraciosaPicoSaoJorgeTerceira: return GeodeticDatumStrings.GraciosaBaseSW1948AzoresFaialGraciosaPicoSaoJorgeTerceira;
				case GeodeticDatum.Guam1963: return GeodeticDatumStrings.Guam1963;
				case GeodeticDatum.GunungSegaraIndonesiaKalimantan: return GeodeticDatumStrings.GunungSegaraIndonesiaKalimantan;
				case GeodeticDatum.Gux1AstroGuadalcanalIsland: return GeodeticDatumStrings.Gux1AstroGuadalcanalIsland;
				case GeodeticDatum.HeratNorthAfghanistan: return GeodeticDatumStrings.HeratNorthAfghanistan;
				case GeodeticDatum.Hjorsey1955Iceland: return GeodeticDatumStrings.Hjorsey1955Iceland;
				case GeodeticDatum.HongKong1963: return GeodeticDatumStrings.HongKong1963;
				case GeodeticDatum.HuTzuShanTaiwan: return GeodeticDatumStrings.HuTzuShanTaiwan;
				case GeodeticDatum.Indian1954ThailandVietnam: return GeodeticDatumStrings.Indian1954ThailandVietnam;
				case GeodeticDatum.Indian1975Thailand: return GeodeticDatumStrings.Indian1975Thailand;
				case GeodeticDatum.IndianBangladesh: return GeodeticDatumStrings.IndianBangladesh;
				case GeodeticDatum.IndianIndiaNepal: return GeodeticDatumStrings.IndianIndiaNepal;
				case GeodeticDatum.Ireland1965: return GeodeticDatumStrings.Ireland1965;
				case GeodeticDatum.Ists061Astro1968SouthGeorgiaIslands: return GeodeticDatumStrings.Ists061Astro1968SouthGeorgiaIslands;
				case GeodeticDatum.Ists073Astro1969DiegoGarcia: return GeodeticDatumStrings.Ists073Astro1969DiegoGarcia;
				case GeodeticDatum.JohnstonIsland1961: return GeodeticDatumStrings.JohnstonIsland1961;
				case GeodeticDatum.KandawalaSriLanka: return GeodeticDatumStrings.KandawalaSriLanka;
				case GeodeticDatum.KerguelenIsland1949: return GeodeticDatumStrings.KerguelenIsland1949;
				case GeodeticDatum.Kertau1948WestMalaysiaAndSingapore: return GeodeticDatumStrings.Kertau1948WestMalaysiaAndSingapore;
				case GeodeticDatum.KusaieAstro1951CarolineIslands: return GeodeticDatumStrings.KusaieAstro1951CarolineIslands;
				case GeodeticDatum.LC5Astro1961CaymanBracIsland: return GeodeticDatumStrings.LC5Astro1961CaymanBracIsland;
				case GeodeticDatum.LeigonGhana: return GeodeticDatumStrings.LeigonGhana;
				case GeodeticDatum.Liberia1964: return GeodeticDatumStrings.Liberia1964;
				case GeodeticDatum.LuzonPhilippinesExcludingMindanao: return GeodeticDatumStrings.LuzonPhilippinesExcludingMindanao;
				case GeodeticDatum.LuzonPhilippinesMindanao: return GeodeticDatumStrings.LuzonPhilippinesMindanao;
				case GeodeticDatum.MPoralokoGabon: return GeodeticDatumStrings.MPoralokoGabon;
				case GeodeticDatum.Mahe1971MaheIsland: return GeodeticDatumStrings.Mahe1971MaheIsland;
				case GeodeticDatum.MassawaEthiopiaEritrea: return GeodeticDatumStrings.MassawaEthiopiaEritrea;
				case GeodeticDatum.MerchichMorocco: return GeodeticDatumStrings.MerchichMorocco;
				case GeodeticDatum.MidwayAstro1961MidwayIslands: return GeodeticDatumStrings.MidwayAstro1961MidwayIslands;
				case GeodeticDatum.MinnaCameroon: return GeodeticDatumStrings.MinnaCameroon;
				case GeodeticDatum.MinnaNigeria: return GeodeticDatumStrings.MinnaNigeria;
				case GeodeticDatum.MontserratIslandAstro1958MontserratLeewardIslands: return GeodeticDatumStrings.MontserratIslandAstro1958MontserratLeewardIslands;
				case GeodeticDatum.NahrwanOmanMasirahIsland: return GeodeticDatumStrings.NahrwanOmanMasirahIsland;
				case GeodeticDatum.NahrwanSaudiArabia: return GeodeticDatumStrings.NahrwanSaudiArabia;
				case GeodeticDatum.NahrwanUnitedArabEmirates: return GeodeticDatumStrings.NahrwanUnitedArabEmirates;
				case GeodeticDatum.NaparimaBwiTrinidadAndTobago: return GeodeticDatumStrings.NaparimaBwiTrinidadAndTobago;
				case GeodeticDatum.NewFrenchTriangulationClarkeEllipsoid: return GeodeticDatumStrings.NewFrenchTriangulationClarkeEllipsoid;
				case GeodeticDatum.NewFrenchTriangulationGreenWhichClarkeEllipsoid: return GeodeticDatumStrings.NewFrenchTriangulationGreenWhichClarkeEllipsoid;
				case GeodeticDatum.NorskGradnett: return GeodeticDatumStrings.NorskGradnett;
				// The NorthAmerican1927 cases cover single areas, several means, and two Bahamas
				// entries split by San Salvador Island. Each returns its own string, so the text
				// that appears depends only on which of these members the caller passed.
				case GeodeticDatum.NorthAmerican1927Alaska: return GeodeticDatumStrings.NorthAmerican1927Alaska;
				case GeodeticDatum.NorthAmerican1927BahamasExceptSanSalvadorIsland: return GeodeticDatumStrings.NorthAmerican1927BahamasExceptSanSalvadorIsland;
				case GeodeticDatum.NorthAmerican1927BahamasSanSalvadorIsland: return GeodeticDatumStrings.NorthAmerican1927BahamasSanSalvadorIsland;
				case GeodeticDatum.NorthAmerican1927CanadaAlbertaBritishColumbia: return GeodeticDatumStrings.NorthAmerican1927CanadaAlbertaBritishColumbia;
				case GeodeticDatum.NorthAmerican1927CanadaManitobaOntario: return GeodeticDatumStrings.NorthAmerican1927CanadaManitobaOntario;
				case GeodeticDatum.NorthAmerican1927CanadaNewBrunswickNewfoundlandNovaScotiaQuebec: return GeodeticDatumStrings.NorthAmerican1927CanadaNewBrunswickNewfoundlandNovaScotiaQuebec;
				case GeodeticDatum.NorthAmerican1927CanadaNorthwestTerritoriesSaskatchewan: return GeodeticDatumStrings.NorthAmerican1927CanadaNorthwestTerritoriesSaskatchewan;
				case GeodeticDatum.NorthAmerican1927CanadaYukon: return GeodeticDatumStrings.NorthAmerican1927CanadaYukon;
				case GeodeticDatum.NorthAmerican1927CanalZone: return GeodeticDatumStrings.NorthAmerican1927CanalZone;
				case GeodeticDatum.NorthAmerican1927Cuba: return GeodeticDatumStrings.NorthAmerican1927Cuba;
				case GeodeticDatum.NorthAmerican1927GreenlandHayesPeninsula: return GeodeticDatumStrings.NorthAmerican1927GreenlandHayesPeninsula;
				case GeodeticDatum.NorthAmerican1927MeanForAntiguaBarbadosBarbudaCaicosIslandsCubaDominicanRepublicGrandCaymanJamaicaTurksIslands: return GeodeticDatumStrings.NorthAmerican1927MeanForAntiguaBarbadosBarbudaCaicosIslandsCubaDominicanRepublicGrandCaymanJamaicaTurksIslands;
				case GeodeticDatum.NorthAmerican1927MeanForBelizeCostaRicaElSalvadorGuatemalaHondurasNicaragua: return GeodeticDatumStrings.NorthAmerican1927MeanForBelizeCostaRicaElSalvadorGuatemalaHondurasNicaragua;
				case GeodeticDatum.NorthAmerican1927MeanForCanada: return GeodeticDatumStrings.NorthAmerican1927MeanForCanada;
				case GeodeticDatum.NorthAmerican1927MeanForContinentalUnitedStates: return GeodeticDatumStrings.NorthAmerican1927MeanForContinentalUnitedStates;
				case GeodeticDatum.NorthAmerican1927MeanForContinentalUnitedStatesEastOfMississippiRiverIncludingLouisianaMissouriMinnesota: return GeodeticDatumStrings.NorthAmerican1927MeanForContinentalUnitedStatesEastOfMississippiRiverIncludingLouisianaMissouriMinnesota;
				case GeodeticDatum.NorthAmerican1927MeanForContinentalUnitedStatesWestOfMississippiRiver: return GeodeticDatumStrings.NorthAmerican1927MeanForContinentalUnitedStatesWestOfMississippiRiver;
				case GeodeticDatum.NorthAmerican1927Mexico: return GeodeticDatumStrings.NorthAmerican1927Mexico;
				case GeodeticDatum.NorthAmerican1983AlaskaCanadaContinentalUnitedStates: return GeodeticDatumStrings.NorthAmerican1983AlaskaCanadaContinentalUnitedStates;
				case GeodeticDatum.NorthAmerican1983CentralAmericaMexico: return GeodeticDatumStrings.NorthAmerican1983CentralAmericaMexico;
				case GeodeticDatum.ObservatorioMetereologico1939AzoresCorvoAndFloresIslands: return GeodeticDatumStrings.ObservatorioMetereologico1939AzoresCorvoAndFloresIslands;
				case GeodeticDatum.OldEgyptian1907: return GeodeticDatumStrings.OldEgyptian1907;
				// The mean entry for the four Hawaiian islands sits before the per-island entries.
				// Switch cases are matched by value, so this ordering changes no result.
				case GeodeticDatum.OldHawaiianMeanForHawaiiKauaiMauiOahu: return GeodeticDatumStrings.OldHawaiianMeanForHawaiiKauaiMauiOahu;
				case GeodeticDatum.OldHawaiianHawaii: return GeodeticDatumStrings.OldHawaiianHawaii;
				case GeodeticDatum.OldHawaiianKauai: return GeodeticDatumStrings.OldHawaiianKauai;
				case GeodeticDatum.OldHawaiianMaui: return GeodeticDatumStrings.OldHawaiianMaui;
				case GeodeticDatum.OldHawaiianOahu: return GeodeticDatumStrings.OldHawaiianOahu;
				case GeodeticDatum.Oman: return GeodeticDatumStrings.Oman;
				case GeodeticDatum.OrdnanceSurveyGreatBritain1936MeanForEnglandIsleOfManScotlandShetlandIslandsWales: return GeodeticDatumStrings.OrdnanceSurveyGreatBritain1936MeanForEnglandIsleOfManScotlandShetlandIslandsWales;
				case GeodeticDatum.OrdnanceSurveyGreatBritain1936England: return GeodeticDatumStrings.OrdnanceSurveyGreatBritain1936England;
				case GeodeticDatum.OrdnanceSurveyGreatBritain1936EnglandIsleOfManWales: return GeodeticDatumStrings.OrdnanceSurveyGreatBritain1936EnglandIsleOfManWales;
				case GeodeticDatum.OrdnanceSurveyGreatBritain1936ScotlandShetlandIslands: return GeodeticDatumStrings.OrdnanceSurveyGreatBritain1936ScotlandShetlandIslands;
				case GeodeticDatum.OrdnanceSurveyGreatBritain1936Wales: return GeodeticDatumStrings.OrdnanceSurveyGreatBritain1936Wales;
				case GeodeticDatum.PicodelasNievesCanaryIslands: return GeodeticDatumStrings.PicodelasNievesCanaryIslands;
				case GeodeticDatum.PitcairnAstro1967: return GeodeticDatumStrings.PitcairnAstro1967;
				case GeodeticDatum.Point58MeanForBurkinaFasoAndNiger: return GeodeticDatumStrings.Point58MeanForBurkinaFasoAndNiger;
				case GeodeticDatum.PointeNoire1948Congo: return GeodeticDatumStrings.PointeNoire1948Congo;
				case GeodeticDatum.PortoSanto1936PortoSantoMadeiraIslands: return GeodeticDatumStrings.PortoSanto1936PortoSantoMadeiraIslands;
				case GeodeticDatum.ProvisionalSouthAmerican1956MeanForBoliviaChileColombiaEcuadorGuyanaPeruVenezuela: return GeodeticDatumStrings.ProvisionalSouthAmerican1956MeanForBoliviaChileColombiaEcuadorGuyanaPeruVenezuela;
				case GeodeticDatum.ProvisionalSouthAmerican1956Bolivia: return GeodeticDatumStrings.ProvisionalSouthAmerican1956Bolivia;
				// Names carrying a latitude, such as Near19S or Near43S, are ordinary enum
				// members, and their case lines work like all the others.
				case GeodeticDatum.ProvisionalSouthAmerican1956ChileNorthernNear19S: return GeodeticDatumStrings.ProvisionalSouthAmerican1956ChileNorthernNear19S;
				case GeodeticDatum.ProvisionalSouthAmerican1956ChileSouthernNear43S: return GeodeticDatumStrings.ProvisionalSouthAmerican1956ChileSouthernNear43S;
				case GeodeticDatum.ProvisionalSouthAmerican1956Colombia: return GeodeticDatumStrings.ProvisionalSouthAmerican1956Colombia;
				case GeodeticDatum.ProvisionalSouthAmerican1956Ecuador: return GeodeticDatumStrings.ProvisionalSouthAmerican1956Ecuador;
				case GeodeticDatum.ProvisionalSouthAmerican1956Guyana: return GeodeticDatumStrings.ProvisionalSouthAmerican1956Guyana;
				case GeodeticDatum.ProvisionalSouthAmerican1956Peru: return GeodeticDatumStrings.ProvisionalSouthAmerican1956Peru;
				case GeodeticDatum.ProvisionalSouthAmerican1956Venezuela: return GeodeticDatumStrings.ProvisionalSouthAmerican1956Venezuela;
				case GeodeticDatum.ProvisionalSouthChilean1963ChileSouthNear53S: return GeodeticDatumStrings.ProvisionalSouthChilean1963ChileSouthNear53S;
				case GeodeticDatum.PuertoRicoPuertoRicoVirginIslands: return GeodeticDatumStrings.PuertoRicoPuertoRicoVirginIslands;
				case GeodeticDatum.QatarNational: return GeodeticDatumStrings.QatarNational;
				case GeodeticDatum.QornoqGreenlandSouth: return GeodeticDatumStrings.QornoqGreenlandSouth;
				case GeodeticDatum.ReunionMascareneIslands: return GeodeticDatumStrings.ReunionMascareneIslands;
				case GeodeticDatum.Rome1940ItalySardinia: return GeodeticDatumStrings.Rome1940ItalySardinia;
				// Here the enum member reads DosSanto1965 while the GeodeticDatumStrings member
				// reads SantoDos1965, so the two names are not identical as they are elsewhere. A
				// text search for one name will not find the other, and renaming either side
				// requires changing this line too.
				case GeodeticDatum.DosSanto1965EspiritoSantoIsland: return GeodeticDatumStrings.SantoDos1965EspiritoSantoIsland;
				case GeodeticDatum.SaoBrazAzoresSaoMiguelSantaMariaIslands: return GeodeticDatumStrings.SaoBrazAzoresSaoMiguelSantaMariaIslands;
				case GeodeticDatum.SapperHill1943EastFalklandIsland: return GeodeticDatumStrings.SapperHill1943EastFalklandIsland;
				case GeodeticDatum.SchwarzeckNamibia: return GeodeticDatumStrings.SchwarzeckNamibia;
				case GeodeticDatum.SelvagemGrandeSalvageIslands: return GeodeticDatumStrings.SelvagemGrandeSalvageIslands;
				case GeodeticDatum.SouthAmerican1969MeanForArgentinaBoliviaBrazilChileColombiaEcuadorGuyanaParaguayPeruTrinidadAndTobagoVenezuela: return GeodeticDatumStrings.SouthAmerican1969MeanForArgentinaBoliviaBrazilChileColombiaEcuadorGuyanaParaguayPeruTrinidadAndTobagoVenezuela;
				case GeodeticDatum.SouthAmerican1969Argentina: return GeodeticDatumStrings.SouthAmerican1969Argentina;
				case GeodeticDatum.SouthAmerican1969Bolivia: return GeodeticDatumStrings.SouthAmerican1969Bolivia;
				case GeodeticDatum.SouthAmerican1969Brazil: return GeodeticDatumStrings.SouthAmerican1969Brazil;
				case GeodeticDatum.SouthAmerican1969Chile: return GeodeticDatumStrings.SouthAmerican1969Chile;
				case GeodeticDatum.SouthAmerican1969Colombia: return GeodeticDatumStrings.SouthAmerican1969Colombia;
				case GeodeticDatum.SouthAmerican1969Ecuador: return GeodeticDatumStrings.SouthAmerican1969Ecuador;
				case GeodeticDatum.SouthAmerican1969EcuadorBaltraGalapagos: return GeodeticDatumStrings.SouthAmerican1969EcuadorBaltraGalapagos;
				case GeodeticDatum.SouthAmerican1969Guyana: return GeodeticDatumStrings.SouthAmerican1969Guyana;
				case GeodeticDatum.SouthAmerican1969Paraguay: return GeodeticDatumStrings.SouthAmerican1969Paraguay;
				case GeodeticDatum.SouthAmerican1969Peru: return GeodeticDatumStrings.SouthAmerican1969Peru;
				case GeodeticDatum.SouthAmerican1969TrinidadAndTobago: return GeodeticDatumStrings.SouthAmerican1969TrinidadAndTobago;
				case GeodeticDatum.SouthAmerican1969Venezuela: return GeodeticDatumStrings.SouthAmerican1969Venezuela;
				case GeodeticDatum.SouthAsiaSingapore: return GeodeticDatumStrings.SouthAsiaSingapore;
				case GeodeticDatum.TananariveObservatory1925Madagascar: return GeodeticDatumStrings.TananariveObservatory1925Madagascar;
				case GeodeticDatum.Timbalai1948BruneiEastMalaysiaSabahSarawak: return GeodeticDatumStrings.Timbalai1948BruneiEastMalaysiaSabahSarawak;
				case GeodeticDatum.TokyoMeanForJapanKoreaOkinawa: return GeodeticDatumStrings.TokyoMeanForJapanKoreaOkinawa;
				case GeodeticDatum.TokyoJapan: return GeodeticDatumStrings.TokyoJapan;
				case GeodeticDatum.TokyoKorea: return GeodeticDatumStrings.TokyoKorea;
				case GeodeticDatum.TokyoOkinawa: return GeodeticDatumStrings.TokyoOkinawa;
				case GeodeticDatum.TristanAstro1968TristanDaCunha: return GeodeticDatumStrings.TristanAstro1968TristanDaCunha;
				// Unspecified is handled like every other listed member: it yields its own string
				// and does not reach the default branch. Converting Unspecified therefore produces
				// text rather than an exception.
				case GeodeticDatum.Unspecified: return GeodeticDatumStrings.Unspecified;
				case GeodeticDatum.VitiLevu1916FijiVitiLevuIsland: return GeodeticDatumStrings.VitiLevu1916FijiVitiLevuIsland;
				case GeodeticDatum.WakeEniwetok1960MarshallIslands: return GeodeticDatumStrings.WakeEniwetok1960MarshallIslands;
				case GeodeticDatum.WakeIslandAstro1952WakeAtoll: return GeodeticDatumStrings.WakeIslandAstro1952WakeAtoll;
				// Wgs1972 and Wgs1984 are listed separately, each with its own string, and the
				// converter does not treat one as an alias of the other.
				case GeodeticDatum.Wgs1972: return GeodeticDatumStrings.Wgs1972;
				case GeodeticDatum.Wgs1984: return GeodeticDatumStrings.Wgs1984;
				case GeodeticDatum.YacareUruguay: return GeodeticDatumStrings.YacareUruguay;
				case GeodeticDatum.ZanderijSuriname: return GeodeticDatumStrings.ZanderijSuriname;
				// This branch is reached by any GeodeticDatum value without a case above. Examples
				// are an integer cast to GeodeticDatum that equals no listed member's underlying
				// value, or a member added to the enum without a case here. GetConvertToException
				// is called with the offending value and the target type string, and whatever it
				// returns is thrown. This method never substitutes a fallback string for an
				// unknown value.
				default:
					throw GetConvertToException(value, typeof(string));
			}
		}

		/// <summary>
		/// Created once by a static field initializer, which runs during type initialization and so
		/// before Instance can first return it. Readonly keeps the reference from being replaced
		/// later. The private constructor is called here, inside the class, where it is accessible.
		/// This class declares no instance fields, so every caller of Instance shares this single
		/// object without per-call state from this class.
		/// </summary>
		private static readonly ITypeConverter _Instance
			= new GeodeticDatumTypeConverter();
	}
}
