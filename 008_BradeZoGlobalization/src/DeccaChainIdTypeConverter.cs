/*
 * Names Decca chains for display as "frequency : name", pairing a chain name from DeccaStrings
 * with the frequency definition that the chain id reports. One shared instance serves all callers.
 * Parsing in the base class compares text against this same output, so text is recognized only
 * when it matches the whole combined string exactly.
 */
namespace BradeZo.Globalization
{
	using System;
	using System.Globalization;
	using BradeZo.AtomicTypes.Hyperboles;
	using BradeZo.Globalization.Internal;

	/// <summary>
	/// Uses the enum base with nullable handling off, so a null value is passed to the base
	/// converter.
	/// </summary>
	public sealed class DeccaChainIdTypeConverter : BaseEnumTypeConverter<DeccaChainId>
	{
		/// <summary>
		/// The private constructor leaves Instance as the only way to get this converter.
		/// </summary>
		private DeccaChainIdTypeConverter()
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
		/// The culture argument is not used here; the chain name is taken as DeccaStrings returns
		/// it.
		/// </summary>
		protected override string GetTranslatedString(DeccaChainId value, CultureInfo culture)
		{
			string chainName;
			// Each named member has its own resource string, and a member of DeccaChainId without
			// a case here falls to default.
			switch (value)
			{
			case DeccaChainId.Anticosti: chainName = DeccaStrings.Chain_AntiCosti; break;
			case DeccaChainId.Bangladesh: chainName = DeccaStrings.Chain_Bangladesh; break;
			case DeccaChainId.Bombay: chainName = DeccaStrings.Chain_Bombay; break;
			case DeccaChainId.CabotsStraits: chainName = DeccaStrings.Chain_CabotsStraits; break;
			case DeccaChainId.Calcutta: chainName = DeccaStrings.Chain_Calcutta; break;
			case DeccaChainId.Cape: chainName = DeccaStrings.Chain_Cape; break;
			case DeccaChainId.Dampier: chainName = DeccaStrings.Chain_Dampier; break;
			case DeccaChainId.Danish: chainName = DeccaStrings.Chain_Danish; break;
			case DeccaChainId.EastNewfoundland: chainName = DeccaStrings.Chain_EastNewfoundland; break;
			case DeccaChainId.EasternProvince: chainName = DeccaStrings.Chain_EasternProvince; break;
			case DeccaChainId.English: chainName = DeccaStrings.Chain_English; break;
			case DeccaChainId.Finnmark: chainName = DeccaStrings.Chain_Finnmark; break;
			case DeccaChainId.French: chainName = DeccaStrings.Chain_French; break;
			case DeccaChainId.FrisiaoIslands: chainName = DeccaStrings.Chain_FrisiaoIslands; break;
			case DeccaChainId.German: chainName = DeccaStrings.Chain_German; break;
			case DeccaChainId.GulfOfFinland: chainName = DeccaStrings.Chain_GulfOfFinland; break;
			case DeccaChainId.Helgeland: chainName = DeccaStrings.Chain_Helgeland; break;
			case DeccaChainId.Herbridean: chainName = DeccaStrings.Chain_Herbridean; break;
			case DeccaChainId.Hokkaido: chainName = DeccaStrings.Chain_Hokkaido; break;
			case DeccaChainId.Hokuriku: chainName = DeccaStrings.Chain_Hokuriku; break;
			case DeccaChainId.Holland: chainName = DeccaStrings.Chain_Holland; break;
			case DeccaChainId.Irish: chainName = DeccaStrings.Chain_Irish; break;
			case DeccaChainId.Kanto: chainName = DeccaStrings.Chain_Kanto; break;
			case DeccaChainId.Kyushu: chainName = DeccaStrings.Chain_Kyushu; break;
			case DeccaChainId.Loften: chainName = DeccaStrings.Chain_Loften; break;
			case DeccaChainId.Namaqualand: chainName = DeccaStrings.Chain_Namaqualand; break;
			case DeccaChainId.Natal: chainName = DeccaStrings.Chain_Natal; break;
			case DeccaChainId.NorthBaltic: chainName = DeccaStrings.Chain_NorthBaltic; break;
			case DeccaChainId.NorthBothnian: chainName = DeccaStrings.Chain_NorthBothnian; break;
			case DeccaChainId.NorthBritish: chainName = DeccaStrings.Chain_NorthBritish; break;
			case DeccaChainId.NorthPersian: chainName = DeccaStrings.Chain_NorthPersian; break;
			case DeccaChainId.NorthScottish: chainName = DeccaStrings.Chain_NorthScottish; break;
			case DeccaChainId.Northumbrian: chainName = DeccaStrings.Chain_Northumbrian; break;
			case DeccaChainId.NorthwestSpanish: chainName = DeccaStrings.Chain_NorthwestSpanish; break;
			case DeccaChainId.NovaScotia: chainName = DeccaStrings.Chain_NovaScotia; break;
			case DeccaChainId.PortHeadland: chainName = DeccaStrings.Chain_PortHeadland; break;
			case DeccaChainId.Saliyah: chainName = DeccaStrings.Chain_Saliyah; break;
			case DeccaChainId.Shikoku: chainName = DeccaStrings.Chain_Shikoku; break;
			case DeccaChainId.Skagerrak: chainName = DeccaStrings.Chain_Skagerrak; break;
			case DeccaChainId.SouthBaltic: chainName = DeccaStrings.Chain_SouthBaltic; break;
			case DeccaChainId.SouthBothnian: chainName = DeccaStrings.Chain_SouthBothnian; break;
			case DeccaChainId.SouthPersian: chainName = DeccaStrings.Chain_SouthPersian; break;
			case DeccaChainId.SouthSpanish: chainName = DeccaStrings.Chain_SouthSpanish; break;
			case DeccaChainId.SouthwestAfrica: chainName = DeccaStrings.Chain_SouthwestAfrica; break;
			case DeccaChainId.SouthwestBritish: chainName = DeccaStrings.Chain_SouthwestBritish; break;
			case DeccaChainId.Tohoku: chainName = DeccaStrings.Chain_Tohoku; break;
			case DeccaChainId.Trondelag: chainName = DeccaStrings.Chain_Trondelag; break;
			case DeccaChainId.Vestlandet: chainName = DeccaStrings.Chain_Vestlandet; break;
			// A value with no case, such as an integer cast to DeccaChainId, gets no name and ends
			// the conversion with the convert-to exception instead of a partial string.
			default:
				throw GetConvertToException(value, typeof(string));
			}

			// Invariant formatting keeps the layout fixed. For a frequency part F and a chain name
			// N the result is "F : N", and a parse must match that whole string.
			return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, value.GetFrequencyDefinition(), chainName);
		}

		/// <summary>
		/// Changing this format also changes which text the base class accepts when converting back
		/// to a chain id.
		/// </summary>
		private const string ChainIdFormat = "{0} : {1}";

		/// <summary>
		/// Created during type initialization and shared by all callers of Instance.
		/// </summary>
		private static ITypeConverter _Instance = new DeccaChainIdTypeConverter();
	}
}
