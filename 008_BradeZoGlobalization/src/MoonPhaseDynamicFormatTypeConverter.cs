/*
 * Maps each of the eight MoonPhase values to its localized text from MoonPhaseStrings, for
 * BaseEnumTypeConverter to use when converting a phase to a string; one shared instance is exposed
 * through Instance.
 */
using System;
using BradeZo.AtomicTypes;
using BradeZo.Globalization.Internal;
using System.Globalization;

namespace BradeZo.Globalization
{
	public sealed class MoonPhaseDynamicFormatTypeConverter : BaseEnumTypeConverter<MoonPhase>
	{
		private static ITypeConverter _Instance = new MoonPhaseDynamicFormatTypeConverter();

		private MoonPhaseDynamicFormatTypeConverter()
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		protected override string GetTranslatedString(MoonPhase value, CultureInfo culture)
		{
			switch (value)
			{
				case MoonPhase.NewMoon:
					return MoonPhaseStrings.NewMoon;

				case MoonPhase.WaxingCrescent:
					return MoonPhaseStrings.WaxingCrescent;

				case MoonPhase.FirstQuarter:
					return MoonPhaseStrings.FirstQuarter;

				case MoonPhase.WaxingGibbous:
					return MoonPhaseStrings.WaxingGibbous;

				case MoonPhase.FullMoon:
					return MoonPhaseStrings.FullMoon;

				case MoonPhase.WaningGibbous:
					return MoonPhaseStrings.WaningGibbous;

				case MoonPhase.LastQuarter:
					return MoonPhaseStrings.LastQuarter;

				case MoonPhase.WaningCrescent:
					return MoonPhaseStrings.WaningCrescent;
			}

			// Any value outside the eight cases, such as an undefined number cast to MoonPhase,
			// ends here as the base class's conversion exception for the String target type.
			throw GetConvertToException(value, typeof(String));
		}
	}
}
