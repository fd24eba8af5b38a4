/*
 * Formats Power values in watts by default, using one static table that maps each unit to a format
 * manager of value ranges and patterns. When the converter is built with UseAlternativeUnit, a
 * watt reading can be switched to kilowatts through the alternate-unit information that the shared
 * conversion routine checks before formatting.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using System.Collections.Generic;

namespace BradeZo.Globalization
{
    public abstract class BasePowerDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Power, PowerUnit>
    {
        /// <summary>
        /// Built once per type and shared by every instance; GetFormatManager returns the manager
        /// registered for the final unit.
        /// </summary>
        static readonly FormatManagerHelper<PowerUnit> _Helper = InitializeHelper();

        private readonly PowerDynamicTypeConverterBehavior _DynamicTypeConverterBehavior;

        protected BasePowerDynamicFormatTypeConverter(PowerDynamicTypeConverterBehavior typeConverterBehavior)
        {
            _DynamicTypeConverterBehavior = typeConverterBehavior;
        }

        private static FormatManagerHelper<PowerUnit> InitializeHelper()
        {
            var helper = new FormatManagerHelper<PowerUnit>();

            var fm = new FormatManager();
            // Each Add maps a range of values, written as a text interval, to the format pattern
            // used inside that range.
            fm.Add("]-99999; -100]", "-#.0");
            fm.Add("]-100; 100[", "-#.00");
            fm.Add("[100; 99999[", "#.0");
            helper.Add(fm, PowerUnit.Megawatt);

            fm = new FormatManager();
            fm.Add("]-99999; -100]", "-#.0");
            fm.Add("]-100; 100[", "-#.00");
            fm.Add("[100; 99999[", "#.0");
            helper.Add(fm, PowerUnit.Kilowatt);

            fm = new FormatManager();
            fm.Add("]-10000; 10000[", "-#");
            helper.Add(fm, PowerUnit.Watt);

            fm = new FormatManager();
            fm.Add("]-1000; 1000[", "-#");
            helper.Add(fm, PowerUnit.Horsepower);

            fm = new FormatManager();
            fm.Add("]-1000; 1000[", "-#");
            helper.Add(fm, PowerUnit.Horsepower);

            return helper;
        }

        protected override FormatManager GetFormatManager(PowerUnit unit)
        {
            return _Helper.GetFormatManager(unit);
        }

        protected override PowerUnit UserUnit { get { return PowerUnit.Watt; } }

        protected override string GetUnitString(PowerUnit unit)
        {
            return Globalization.Internal.UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Power atomicData, PowerUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }

        protected override IList<AlternateUnitInformation<PowerUnit>> GetAlternateUnitInformation(PowerUnit mainUnit)
        {
            // Only the Watt main unit gets an alternate; any other unit or behavior defers to the
            // base implementation.
            if (_DynamicTypeConverterBehavior == PowerDynamicTypeConverterBehavior.UseAlternativeUnit && mainUnit == PowerUnit.Watt)
            {
                // Kilowatt is given with threshold 1000 and mode
                // AbsoluteValueIsGreaterThanOrEqualTo; the conversion routine takes the first
                // entry whose test passes and converts the original value again, this time into
                // kilowatts.
                return new[]
                {
                    new AlternateUnitInformation<PowerUnit>(PowerUnit.Kilowatt, 1000D, UnitSwitchingMode.AbsoluteValueIsGreaterThanOrEqualTo)
                };
            }
            return base.GetAlternateUnitInformation(mainUnit);
        }
    }
}
