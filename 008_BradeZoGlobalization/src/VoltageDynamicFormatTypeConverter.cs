/*
 * Formats Voltage values in volts. Per-unit format ranges are built once into a static helper, and
 * millivolts are offered as an alternate unit for small volt values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    public sealed class VoltageDynamicFormatTypeConverter :
        BaseAtomicDataDynamicFormatTypeConverter<Voltage, VoltageUnit>
    {
        /// <summary>
        /// Static initializers run in textual order, so _Helper is still null while this instance
        /// is constructed; the constructor must not use it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly ITypeConverter _Instance = new VoltageDynamicFormatTypeConverter();

        private VoltageDynamicFormatTypeConverter()
        {
        }

        public static ITypeConverter Instance => _Instance;

        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        private static readonly FormatManagerHelper<VoltageUnit> _Helper = InitializeHelper();

        private static FormatManagerHelper<VoltageUnit> InitializeHelper()
        {
            FormatManagerHelper<VoltageUnit> helper = new FormatManagerHelper<VoltageUnit>();
            {
                // default case
                FormatManager formatManager = new FormatManager();
                // Example: -250 V falls in ]-1000; -100] and gets one decimal, 42.5 V falls in
                // ]-100; 100[ and gets two, and 250 V falls in [100; 1000[ and gets one.
                formatManager.Add("]-1000; -100]", "-#.0");
                formatManager.Add("]-100; 100[", "-#.00");
                formatManager.Add("[100; 1000[", "#.0");
                helper.Add(formatManager, VoltageUnit.Volt);
            }
            {
                // other cases
                FormatManager formatManager = new FormatManager();
                // Millivolts use a single range with no decimal digits.
                formatManager.Add("]-1000; 1000[", "-#");
                helper.Add(formatManager, VoltageUnit.Millivolt);
            }
            return helper;
        }

        protected override FormatManager GetFormatManager(VoltageUnit unit)
        {
            return _Helper.GetFormatManager(unit);
        }

        /// <summary>
        /// Fixed to Volt, unlike units that are read from UnitSettings.
        /// </summary>
        protected override VoltageUnit UserUnit => VoltageUnit.Volt;

        protected override string GetUnitString(VoltageUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override Double ConvertValueToSpecifiedUnit(Voltage atomicData, VoltageUnit userUnit)
        {
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }

        /// <summary>
        /// Only Volt gets an alternate. With threshold 1 and AbsoluteValueIsLowerThan, 0.25 V is
        /// offered as 250 mV, which falls in the Millivolt range ]-1000; 1000[.
        /// </summary>
        protected override IList<AlternateUnitInformation<VoltageUnit>> GetAlternateUnitInformation(VoltageUnit mainUnit)
        {
            if (mainUnit == VoltageUnit.Volt)
            {
                return new[]
                {
                    new AlternateUnitInformation<VoltageUnit>(VoltageUnit.Millivolt, 1, UnitSwitchingMode.AbsoluteValueIsLowerThan)
                };
            }
            return base.GetAlternateUnitInformation(mainUnit);
        }
    }
}
