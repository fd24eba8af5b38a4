/*
 * Turns a LoranCChainId value into display text that pairs the chain's group repetition interval
 * with a localized chain name. BaseEnumTypeConverter drives the conversion and calls the
 * GetTranslatedString override for each value. That override gets the interval from
 * LoranCChainIdExtensions.GetGroupRepetitionInterval and the name from a LoranCStrings resource
 * property, then joins them with ChainIdFormat. One shared instance is exposed through Instance,
 * and values without a case end in a conversion exception.
 */
using System;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.Globalization.Internal;
using System.Globalization;

namespace BradeZo.Globalization
{
	public sealed class LoranCChainIdTypeConverter : BaseEnumTypeConverter<LoranCChainId>
	{
		/// <summary>
		/// Created once when the type is initialized; since the constructor is private, this is the
		/// instance callers get, typed only as the ITypeConverter interface.
		/// </summary>
		private static ITypeConverter _Instance = new LoranCChainIdTypeConverter();
		/// <summary>
		/// Composite format for the result: slot 0 takes the group repetition interval and slot 1
		/// the localized chain name, so an interval of 1234 and a name of Foo give "1234 : Foo".
		/// </summary>
		private const string ChainIdFormat = "{0} : {1}";

		/// <summary>
		/// Private so no other instances can be made outside the class; callers use Instance.
		/// </summary>
		private LoranCChainIdTypeConverter()
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// Formats with the invariant culture, so the interval comes out the same whatever culture
		/// the caller passes; the culture argument itself is not read here.
		/// </summary>
		protected override string GetTranslatedString(LoranCChainId value, CultureInfo culture)
		{
			// Every case has the same shape and differs only in the LoranCStrings property chosen,
			// so a new LoranCChainId member needs its own case here or it reaches the throw below.
			switch (value)
			{
				case LoranCChainId.CanadianEastCoast:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_CanadianEastCoast);

				case LoranCChainId.CanadianWestCoast:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_CanadianWestCoast);

				case LoranCChainId.CentralPacific:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_CentralPacific);

				case LoranCChainId.EastAsian:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_EastAsian);

				case LoranCChainId.EasternRussia:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_EasternRussia);

				case LoranCChainId.EnglandFrance:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_EnglandFrance);

				case LoranCChainId.GreatLakes:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_GreatLakes);

				case LoranCChainId.GulfOfAlaska:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_GulfOfAlaska);

				case LoranCChainId.Icelandic:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_Icelandic);

				case LoranCChainId.LabradorSea:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_LabradorSea);

				case LoranCChainId.MediterraneanSea:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_MediterraneanSea);

				case LoranCChainId.NewfoundlandEastCoast:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NewfoundlandEastCoast);

				case LoranCChainId.NorthCentralUnitedStates:
					// Resource names do not always mirror enum names: NorthCentralUnitedStates
					// reads GRI_NorthCentralUS, and the other United States chains below are
					// shortened to US the same way.
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NorthCentralUS);

				case LoranCChainId.NorthPacific:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NorthPacific);

				case LoranCChainId.NorthSaudiArabiaOld:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NorthSaudiArabiaOld);

				case LoranCChainId.NortheastUnitedStates:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NortheastUS);

				case LoranCChainId.NorthwestPacific:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NorthwestPacific);

				case LoranCChainId.NorthwestPacificNew:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NorthwestPacificNew);

				case LoranCChainId.NorwegianSea:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_NorwegianSea);

				case LoranCChainId.SouthCentralUnitedStates:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_SouthCentralUS);

				case LoranCChainId.SouthSaudiArabiaOld:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_SouthSaudiArabiaOld);

				case LoranCChainId.SoutheastUnitedStates:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_SoutheastUS);

				case LoranCChainId.UnitedStatesWestCoast:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_USWestCoast);

				case LoranCChainId.WesternUssr:
					return String.Format(CultureInfo.InvariantCulture, ChainIdFormat, LoranCChainIdExtensions.GetGroupRepetitionInterval(value), LoranCStrings.GRI_WesternUssr);
			}

			// Reached only by a value with no case above, such as an undefined number cast to
			// LoranCChainId; GetConvertToException builds the exception from the value and the
			// target type String, and it is thrown here.
			throw GetConvertToException(value, typeof(String));
		}
	}
}
