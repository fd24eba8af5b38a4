/*
 * Converts an electric current between amperes and milliamperes. It passes both units, cast to
 * int, and a square factor table to BaseConverter.Convert. The table is built once, during static
 * initialization.
 */
using System;
using BradeZo.AtomicTypes.Unit;
namespace BradeZo.AtomicTypes.Internal
{
    internal static class ElectricCurrentConverter
    {
        internal static double Convert(double originalValue, ElectricCurrentUnit originalUnit, ElectricCurrentUnit desiredUnit)
        {
            return BaseConverter.Convert<ElectricCurrentUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }
        private static double[,] InitializeConversionConstants()
        {
            // CAUTION: _ConversionConstants and ElectricCurrentUnit must be updated consistently
            var unitsCount = Enum.GetValues(typeof(ElectricCurrentUnit)).Length;
            // The table is sized by the enum's member count and indexed by cast enum values, so
            // every member value must be below that count. Cells that are never set stay 0.
            var result = new double[unitsCount, unitsCount];
            var A = (int)ElectricCurrentUnit.Ampere;
            var mA = (int)ElectricCurrentUnit.Milliampere;
            result[A, A] = 1;
            // Each entry is the number of column units in one row unit, so one ampere is 1E3
            // milliamperes.
            result[A, mA] = 1E3;
            result[mA, A] = 0.001;
            result[mA, mA] = 1;
            return result;
        }
        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
