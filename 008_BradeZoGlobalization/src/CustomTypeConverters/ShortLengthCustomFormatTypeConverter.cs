/*
 * Specializes the shared atomic-data custom-format converter for short Distance values. It
 * supplies a default pattern, takes the unit from the user's short-length setting in UnitSettings,
 * labels that unit through UnitStringsProvider, and gets the number to show by converting the
 * Distance into that unit.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.ShortLength)]
    internal sealed class ShortLengthCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Distance, DistanceUnit>
    {
        protected override string DefaultFormat
        {
            get { return "000000.00"; }
        }

        protected override DistanceUnit UserUnit
        {
            get { return UnitSettings.ShortLengthUnit; }
        }

        protected override string GetUnitString(DistanceUnit unit)
        {
            return UnitStringsProvider.GetString(unit);
        }

        protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }

        /// <summary>
        /// Only a parameterless constructor is declared, so this converter cannot be created with
        /// its own custom format string.
        /// </summary>
        public ShortLengthCustomFormatTypeConverter()
        {
        }
    }
}
