/*
 * Specializes the shared atomic-data custom-format converter for Percentage values. The reference
 * is fixed to OneHundred and the label is always "%", so the output does not depend on any user
 * setting; the number comes from converting the Percentage to that reference.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Percentage)]
    internal sealed class PercentageCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Percentage, PercentageReference>
    {
        public PercentageCustomFormatTypeConverter()
        {
        }

        public PercentageCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
        }

        protected override string DefaultFormat
        {
            get { return "+000.00"; }
        }

        protected override PercentageReference UserUnit
        {
            // Fixed to OneHundred on every call instead of being read from UnitSettings.
            get { return PercentageReference.OneHundred; }
        }

        protected override string GetUnitString(PercentageReference unit)
        {
            // Returns "%" for every reference value, because the unit argument is not consulted.
            return "%";
        }

        protected override double ConvertValueToSpecifiedUnit(Percentage atomicData, PercentageReference userUnit)
        {
            return atomicData.ConvertToSpecifiedUnit(userUnit);
        }
    }
}
