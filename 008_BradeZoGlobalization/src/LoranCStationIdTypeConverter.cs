/*
 * Maps each LoranCStationId value to the station's localized name, taken directly from a
 * LoranCStrings resource property with no added formatting. BaseEnumTypeConverter calls the
 * GetTranslatedString override when it needs the text for a value. Unlike the chain converter, no
 * interval or number is joined in, so the returned text is exactly the resource string. One shared
 * instance is reached through Instance, and a value with no matching case ends in a conversion
 * exception.
 */
using System;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;
using System.Globalization;

namespace BradeZo.Globalization
{
	public sealed class LoranCStationIdTypeConverter : BaseEnumTypeConverter<LoranCStationId>
	{
		/// <summary>
		/// Built once at type initialization and handed out through Instance as an ITypeConverter;
		/// the private constructor stops any other instance being created outside the class.
		/// </summary>
		private static ITypeConverter _Instance = new LoranCStationIdTypeConverter();

		/// <summary>
		/// Private so that Instance stays the way callers obtain this converter.
		/// </summary>
		private LoranCStationIdTypeConverter()
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// The culture parameter is not read in this method; the result is whatever the chosen
		/// LoranCStrings property yields. Each case returns directly, so the code after the switch
		/// runs only for an unmatched value.
		/// </summary>
		protected override string GetTranslatedString(LoranCStationId value, CultureInfo culture)
		{
			// Resource property names split multi-word station names with underscores, as
			// AlKhamasin reads Station_Al_Khamasin and AttuIsland reads Station_Attu_Island, while
			// single-word names such as Afif keep the same spelling.
			switch (value)
			{
				case LoranCStationId.Afif:
					return LoranCStrings.Station_Afif;

				case LoranCStationId.AlKhamasin:
					return LoranCStrings.Station_Al_Khamasin;

				case LoranCStationId.AlLith:
					return LoranCStrings.Station_Al_Lith;

				case LoranCStationId.AlMuwassam:
					return LoranCStrings.Station_Al_Muwassam;

				case LoranCStationId.Aleksandrovsk:
					return LoranCStrings.Station_Aleksandrovsk;

				case LoranCStationId.Angissoq:
					return LoranCStrings.Station_Angissoq;

				case LoranCStationId.ArRuqi:
					return LoranCStrings.Station_Ar_Ruqi;

				case LoranCStationId.AshShaykhHumayd:
					return LoranCStrings.Station_Ash_Shaykh_Humayd;

				case LoranCStationId.AttuIsland:
					return LoranCStrings.Station_Attu_Island;

				case LoranCStationId.Barrigada:
					return LoranCStrings.Station_Barrigada;

				case LoranCStationId.Baudette:
					return LoranCStrings.Station_Baudette;

				case LoranCStationId.Bo:
					return LoranCStrings.Station_Bo;

				case LoranCStationId.BoiseCity:
					return LoranCStrings.Station_Boise_City;

				case LoranCStationId.Btyansk:
					return LoranCStrings.Station_Btyansk;

				case LoranCStationId.CapeRace:
					return LoranCStrings.Station_Cape_Race;

				case LoranCStationId.Caribou:
					return LoranCStrings.Station_Caribou;

				case LoranCStationId.CarolinaBeach:
					return LoranCStrings.Station_Carolina_Beach;

				case LoranCStationId.ComfortCove:
					return LoranCStrings.Station_Comfort_Cove;

				case LoranCStationId.Dana:
					return LoranCStrings.Station_Dana;

				case LoranCStationId.Ejde:
					return LoranCStrings.Station_Ejde;

				case LoranCStationId.Estartit:
					return LoranCStrings.Station_Estartit;

				case LoranCStationId.Fallon:
					return LoranCStrings.Station_Fallon;

				case LoranCStationId.FoxHarbor:
					return LoranCStrings.Station_Fox_Harbor;

				case LoranCStationId.George:
					return LoranCStrings.Station_George;

				case LoranCStationId.Gesashi:
					return LoranCStrings.Station_Gesashi;

				case LoranCStationId.Gillette:
					return LoranCStrings.Station_Gillette;

				case LoranCStationId.Grangeville:
					return LoranCStrings.Station_Grangeville;

				case LoranCStationId.Hampyong:
					return LoranCStrings.Station_Hampyong;

				case LoranCStationId.Havre:
					return LoranCStrings.Station_Havre;

				case LoranCStationId.Hokkaido:
					return LoranCStrings.Station_Hokkaido;

				case LoranCStationId.IwoJima:
					return LoranCStrings.Station_Iwo_Jima;

				case LoranCStationId.JanMayen:
					return LoranCStrings.Station_Jan_Mayen;

				case LoranCStationId.Johnson:
					return LoranCStrings.Station_Johnson;

				case LoranCStationId.Jupiter:
					return LoranCStrings.Station_Jupiter;

				case LoranCStationId.Kargabarun:
					return LoranCStrings.Station_Kargabarun;

				case LoranCStationId.KureIsland:
					return LoranCStrings.Station_Kure_Island;

				case LoranCStationId.Lampedusa:
					return LoranCStrings.Station_Lampedusa;

				case LoranCStationId.LasCruces:
					return LoranCStrings.Station_Las_Cruces;

				case LoranCStationId.Lessay:
					return LoranCStrings.Station_Lessay;

				case LoranCStationId.Malone:
					return LoranCStrings.Station_Malone;

				case LoranCStationId.MarcusIsland:
					return LoranCStrings.Station_Marcus_Island;

				case LoranCStationId.Middletown:
					return LoranCStrings.Station_Middletown;

				case LoranCStationId.Minamitorishima:
					return LoranCStrings.Station_Minamitorishima;

				case LoranCStationId.Nantucket:
					return LoranCStrings.Station_Nantucket;

				case LoranCStationId.NarrowCape:
					return LoranCStrings.Station_Narrow_Cape;

				case LoranCStationId.Niijima:
					return LoranCStrings.Station_Niijima;

				case LoranCStationId.Okhotsk:
					return LoranCStrings.Station_Okhotsk;

				case LoranCStationId.Petropavlovsk:
					return LoranCStrings.Station_Petropavlovsk;

				case LoranCStationId.Petrozavodsk:
					return LoranCStrings.Station_Petrozavodsk;

				case LoranCStationId.Pohang:
					return LoranCStrings.Station_Pohang;

				case LoranCStationId.PortClarence:
					return LoranCStrings.Station_Port_Clarence;

				case LoranCStationId.PortHardy:
					return LoranCStrings.Station_Port_Hardy;

				case LoranCStationId.Raymondville:
					return LoranCStrings.Station_Raymondville;

				case LoranCStationId.SaintPaul:
					return LoranCStrings.Station_Saint_Paul;

				case LoranCStationId.Salwa:
					return LoranCStrings.Station_Salwa;

				case LoranCStationId.Sandur:
					return LoranCStrings.Station_Sandur;

				case LoranCStationId.Searchlight:
					return LoranCStrings.Station_Searchlight;

				case LoranCStationId.SelliaMarina:
					return LoranCStrings.Station_Sellia_Marina;

				case LoranCStationId.Seneca:
					return LoranCStrings.Station_Seneca;

				case LoranCStationId.ShoalCove:
					return LoranCStrings.Station_Shoal_Cove;

				case LoranCStationId.Simferopol:
					return LoranCStrings.Station_Simferopol;

				case LoranCStationId.Solnim:
					return LoranCStrings.Station_Solnim;

				case LoranCStationId.Soustons:
					return LoranCStrings.Station_Soustons;

				case LoranCStationId.Sylt:
					return LoranCStrings.Station_Sylt;

				case LoranCStationId.Syzran:
					return LoranCStrings.Station_Syzran;

				case LoranCStationId.Tok:
					return LoranCStrings.Station_Tok;

				case LoranCStationId.Tokachibuto:
					return LoranCStrings.Station_Tokachibuto;

				case LoranCStationId.UpoluPoint:
					return LoranCStrings.Station_Upolu_Point;

				case LoranCStationId.Ussuriysk:
					return LoranCStrings.Station_Ussuriysk;

				// Adding a member to LoranCStationId needs a matching case and resource property
				// here; without one, converting that member reaches the throw below.
				case LoranCStationId.WilliamsLake:
					return LoranCStrings.Station_Williams_Lake;
			}

			// Covers any value the switch does not list, such as an undefined number cast to
			// LoranCStationId; the base class builds the exception from the value and the String
			// target type.
			throw GetConvertToException(value, typeof(String));
		}
	}
}
