/*
 * Turns a unit name back into a member of a unit enum by producing every known text form of each
 * member and returning the first exact match. FromString walks the enum's members, GetStrings
 * builds each member's candidate strings from UnitStringsProvider.KnownFormats minus "I", and
 * GetString picks the UnitStringsProvider.GetString overload for the concrete enum type. Input
 * that is null, empty or matches nothing ends in a BradeZoException.
 */
using BradeZo.AtomicTypes.Unit;
using System;

namespace BradeZo.Globalization.Internal
{
	internal static class UnitFactory
	{
        public static TUnitEnum FromString<TUnitEnum>(string unitName)
            where TUnitEnum : struct, IComparable, IFormattable
        {
            // Null or empty names skip the search and fall through to the throw below.
            if (!string.IsNullOrEmpty(unitName))
            {
                var units = (TUnitEnum[])Enum.GetValues(typeof(TUnitEnum));
                // Enum.GetValues returns members ordered by underlying value, so if two members
                // share a string, the lower-valued one wins.
                foreach (var unit in units)
                {
                    // The candidate strings are rebuilt for every member on every call; nothing is
                    // cached between lookups.
                    var unitStrings = GetStrings(unit);
                    foreach(var s in unitStrings)
                    {
                        // string.Equals here is ordinal and case-sensitive, with no trimming, so
                        // the input must match a generated string exactly.
                        if (unitName.Equals(s))
                            return unit;
                    }
                }
            }

            throw new BradeZoException(ExceptionResource.V_Generic_IncorrectArgument, null);
        }

        static string[] GetStrings<TUnitEnum>(TUnitEnum unit)
            where TUnitEnum : struct, IComparable, IFormattable
		{
			var formats = UnitStringsProvider.KnownFormats;

            // The array is one slot smaller than KnownFormats because the "I" entry is left out;
            // with four known formats, three candidate strings are produced.
            string[] normalFormats = new string[formats.Count-1];
            for (int i = 0, j=0; i < formats.Count; i++)
            {
                if (formats[i] != "I")
                    normalFormats[j++] = formats[i];
            }

            var strings = new string[normalFormats.Length];

            for (int i = 0; i < normalFormats.Length; i++)
                strings[i] = GetString(unit, normalFormats[i]);

            return strings;
		}

        /// <summary>
        /// The generic parameter cannot choose an overload at compile time, so the method tests the
        /// runtime type and casts to the concrete enum to reach the matching
        /// UnitStringsProvider.GetString.
        /// </summary>
        static string GetString<TUnitEnum>(TUnitEnum unit, string format)
        {
            // Boxing and then unboxing to int works only for enums whose underlying type is int;
            // the int is then cast back to the concrete enum in each branch.
            int unitAsInt = (int)(object)unit;
            if (typeof(TUnitEnum) == typeof(VolumeUnit))
            {
                return UnitStringsProvider.GetString((VolumeUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(TemperatureUnit))
            {
                return UnitStringsProvider.GetString((TemperatureUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(SpeedUnit))
            {
                return UnitStringsProvider.GetString((SpeedUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(PressureUnit))
            {
                return UnitStringsProvider.GetString((PressureUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(FlowUnit))
            {
                return UnitStringsProvider.GetString((FlowUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(DurationUnit))
            {
                return UnitStringsProvider.GetString((DurationUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(DistanceUnit))
            {
                return UnitStringsProvider.GetString((DistanceUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(AngularSpeedUnit))
            {
                return UnitStringsProvider.GetString((AngularSpeedUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(AngleUnit))
            {
                return UnitStringsProvider.GetString((AngleUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(AccelerationUnit))
            {
                return UnitStringsProvider.GetString((AccelerationUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(FrequencyUnit))
            {
                return UnitStringsProvider.GetString((FrequencyUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(VoltageUnit))
            {
                return UnitStringsProvider.GetString((VoltageUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(PercentageReference))
            {
                return UnitStringsProvider.GetString((PercentageReference)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(MassUnit))
            {
                return UnitStringsProvider.GetString((MassUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(PowerUnit))
            {
                return UnitStringsProvider.GetString((PowerUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(EfficiencyUnit))
            {
                return UnitStringsProvider.GetString((EfficiencyUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(ElectricalResistanceUnit))
            {
                return UnitStringsProvider.GetString((ElectricalResistanceUnit)unitAsInt, format);
            }

            if (typeof(TUnitEnum) == typeof(ElectricCurrentUnit))
            {
                return UnitStringsProvider.GetString((ElectricCurrentUnit)unitAsInt, format);
            }

            // An enum type not listed above throws here, so FromString fails for it even when the
            // name would otherwise match.
            throw new BradeZoException();
        }
    }
}
