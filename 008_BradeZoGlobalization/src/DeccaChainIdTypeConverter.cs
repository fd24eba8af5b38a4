namespace BradeZo.Globalization
{
	using System;
	using System.Globalization;
	using BradeZo.AtomicTypes.Hyperboles;
	using BradeZo.Globalization.Internal;

	public sealed class DeccaChainIdTypeConverter : BaseEnumTypeConverter<DeccaChainId>
	{
		/// <summary>
		/// The constructor is private, so all callers share the one Instance.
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
		/// Text is the chain's frequency definition, a colon, and the localized chain name; for
		/// example a frequency definition "F" and name "N" give "F : N".
		/// </summary>
		protected override string GetTranslatedString(DeccaChainId value, CultureInfo culture)
		{
			string chainName;
			switch (value)
			{
			case DeccaChainId.DC45: chainName = DeccaStrings.Chain_AntiCosti; break;
			case DeccaChainId.DC30: chainName = DeccaStrings.Chain_Bangladesh; break;
			case DeccaChainId.DC28: chainName = DeccaStrings.Chain_Bombay; break;
			case DeccaChainId.DC47: chainName = DeccaStrings.Chain_CabotsStraits; break;
			case DeccaChainId.DC29: chainName = DeccaStrings.Chain_Calcutta; break;
			case DeccaChainId.DC39: chainName = DeccaStrings.Chain_Cape; break;
			case DeccaChainId.DC43: chainName = DeccaStrings.Chain_Dampier; break;
			case DeccaChainId.DC17: chainName = DeccaStrings.Chain_Danish; break;
			case DeccaChainId.DC46: chainName = DeccaStrings.Chain_EastNewfoundland; break;
			case DeccaChainId.DC40: chainName = DeccaStrings.Chain_EasternProvince; break;
			case DeccaChainId.DC12: chainName = DeccaStrings.Chain_English; break;
			case DeccaChainId.DC19: chainName = DeccaStrings.Chain_Finnmark; break;
			case DeccaChainId.DC20: chainName = DeccaStrings.Chain_French; break;
			case DeccaChainId.DC23: chainName = DeccaStrings.Chain_FrisiaoIslands; break;
			case DeccaChainId.DC8: chainName = DeccaStrings.Chain_German; break;
			case DeccaChainId.DC16: chainName = DeccaStrings.Chain_GulfOfFinland; break;
			case DeccaChainId.DC24: chainName = DeccaStrings.Chain_Helgeland; break;
			case DeccaChainId.DC22: chainName = DeccaStrings.Chain_Herbridean; break;
			case DeccaChainId.DC32: chainName = DeccaStrings.Chain_Hokkaido; break;
			case DeccaChainId.DC36: chainName = DeccaStrings.Chain_Hokuriku; break;
			case DeccaChainId.DC5: chainName = DeccaStrings.Chain_Holland; break;
			case DeccaChainId.DC18: chainName = DeccaStrings.Chain_Irish; break;
			case DeccaChainId.DC34: chainName = DeccaStrings.Chain_Kanto; break;
			case DeccaChainId.DC37: chainName = DeccaStrings.Chain_Kyushu; break;
			case DeccaChainId.DC7: chainName = DeccaStrings.Chain_Loften; break;
			case DeccaChainId.DC38: chainName = DeccaStrings.Chain_Namaqualand; break;
			case DeccaChainId.DC42: chainName = DeccaStrings.Chain_Natal; break;
			case DeccaChainId.DC9: chainName = DeccaStrings.Chain_NorthBaltic; break;
			case DeccaChainId.DC13: chainName = DeccaStrings.Chain_NorthBothnian; break;
			case DeccaChainId.DC6: chainName = DeccaStrings.Chain_NorthBritish; break;
			case DeccaChainId.DC26: chainName = DeccaStrings.Chain_NorthPersian; break;
			case DeccaChainId.DC15: chainName = DeccaStrings.Chain_NorthScottish; break;
			case DeccaChainId.DC4: chainName = DeccaStrings.Chain_Northumbrian; break;
			case DeccaChainId.DC10: chainName = DeccaStrings.Chain_NorthwestSpanish; break;
			case DeccaChainId.DC48: chainName = DeccaStrings.Chain_NovaScotia; break;
			case DeccaChainId.DC44: chainName = DeccaStrings.Chain_PortHeadland; break;
			case DeccaChainId.DC31: chainName = DeccaStrings.Chain_Saliyah; break;
			case DeccaChainId.DC35: chainName = DeccaStrings.Chain_Shikoku; break;
			case DeccaChainId.DC25: chainName = DeccaStrings.Chain_Skagerrak; break;
			case DeccaChainId.DC1: chainName = DeccaStrings.Chain_SouthBaltic; break;
			case DeccaChainId.DC21: chainName = DeccaStrings.Chain_SouthBothnian; break;
			case DeccaChainId.DC27: chainName = DeccaStrings.Chain_SouthPersian; break;
			case DeccaChainId.DC14: chainName = DeccaStrings.Chain_SouthSpanish; break;
			case DeccaChainId.DC41: chainName = DeccaStrings.Chain_SouthwestAfrica; break;
			case DeccaChainId.DC3: chainName = DeccaStrings.Chain_SouthwestBritish; break;
			case DeccaChainId.DC33: chainName = DeccaStrings.Chain_Tohoku; break;
			case DeccaChainId.DC11: chainName = DeccaStrings.Chain_Trondelag; break;
			case DeccaChainId.DC2: chainName = DeccaStrings.Chain_Vestlandet; break;
			// An identifier with no case here, such as a newly added one, cannot be formatted and
			// raises a conversion exception.
			default:
				throw GetConvertToException(value, typeof(string));
			}

			// The format pattern is applied with the invariant culture; only the chain name comes
			// from localized strings.
			return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, value.GetFrequencyDefinition(), chainName);
		}

		private const string ChainIdFormat = "{0} : {1}";

		private static ITypeConverter _Instance = new DeccaChainIdTypeConverter();
	}
}
