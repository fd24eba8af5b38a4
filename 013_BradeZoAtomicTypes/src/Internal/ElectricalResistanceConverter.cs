/*
 * Converts a resistance between ohms and milliohms by giving BaseConverter.Convert both units, as
 * int indexes, and a factor table. The table is created once, when the static field is
 * initialized.
 */
using System;
using BradeZo.AtomicTypes.Unit;
namespace BradeZo.AtomicTypes.Internal
{
    internal static class ElectricalResistanceConverter
    {
        internal static double Convert(double originalValue, ElectricalResistanceUnit originalUnit, ElectricalResistanceUnit desiredUnit)
        {
            return BaseConverter.Convert<ElectricalResistanceUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }
        private static double[,] InitializeConversionConstants()
        {
            // CAUTION: _ConversionConstants and ElectricalResistanceUnit must be updated consistently
            var unitsCount = Enum.GetValues(typeof(ElectricalResistanceUnit)).Length;
            // Every member value of ElectricalResistanceUnit must be below the member count, or
            // indexing this array throws. Cells left unassigned hold 0.
            var result = new double[unitsCount, unitsCount];
            var Ω = (int)ElectricalResistanceUnit.Ohm;
            var mΩ = (int)ElectricalResistanceUnit.Milliohm;
            // Row is the source unit and column the target: one ohm holds 1E3 milliohms, and one
            // milliohm is 0.001 ohm.
            result[Ω, mΩ] = 1E3;
            result[Ω, Ω] = 1;
            result[mΩ, mΩ] = 1;
            result[mΩ, Ω] = 0.001;
            return result;
        }
        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
