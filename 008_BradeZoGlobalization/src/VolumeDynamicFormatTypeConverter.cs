/*
 * Formats Volume values in the volume unit chosen in UnitSettings. A static helper maps liters and
 * both gallon units to one format manager and cubic meters to another.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    public sealed class VolumeDynamicFormatTypeConverter :
        BaseAtomicDataDynamicFormatTypeConverter<Volume, VolumeUnit>
    {
        /// <summary>
        /// Declared before _Helper, so _Helper is still null while this instance is built; the
        /// constructor must not touch it.
        /// </summary>
        private static readonly ITypeConverter _Instance = new VolumeDynamicFormatTypeConverter();

        private VolumeDynamicFormatTypeConverter()
        {
        }

        public static ITypeConverter Instance => _Instance;

        private static FormatManagerHelper<VolumeUnit> _Helper = InitializeHelper();

        private static FormatManagerHelper<VolumeUnit> InitializeHelper()
        {
            FormatManagerHelper<VolumeUnit> helper = new FormatManagerHelper<VolumeUnit>();
            {
                // default case
                FormatManager formatManager = new FormatManager();
                // Liter and the gallons share the same ranges: one decimal below 100 and none from
                // 100 up to 10000.
                formatManager.Add("[0; 100[", "#.0");
                formatManager.Add("[100; 10000[", "#");
                // One FormatManager instance is registered for all three units, so an edit to its
                // ranges applies to each of them.
                helper.Add(formatManager, VolumeUnit.Liter, VolumeUnit.Gallon, VolumeUnit.CanadianGallon);
            }
            {
                // other cases
                FormatManager formatManager = new FormatManager();
                formatManager.Add("[0; 100[", "#.0");
                // CubicMeter allows values up to 30000 without decimals; negative values match none of
                // these ranges.
                formatManager.Add("[100; 30000[", "#");
                // Example: 250 m³ uses "#", 45.5 m³ uses "#.0", and 20000 m³, beyond the other
                // units' upper bound, still gets a pattern here.
                helper.Add(formatManager, VolumeUnit.CubicMeter);
            }
            return helper;
        }

        protected override FormatManager GetFormatManager(VolumeUnit unit)
        {
            return _Helper.GetFormatManager(unit);
        }

        /// <summary>
        /// Read on every access, so a change to the volume unit setting applies from the next
        /// conversion.
        /// </summary>
        protected override VolumeUnit UserUnit => UnitSettings.VolumeUnit;

        protected override string GetUnitString(VolumeUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override Double ConvertValueToSpecifiedUnit(Volume atomicData, VolumeUnit userUnit)
        {
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }
    }
}
