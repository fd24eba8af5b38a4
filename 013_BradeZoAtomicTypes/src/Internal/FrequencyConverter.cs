/*
 * Converts frequencies among hertz, kilohertz, megahertz and gigahertz. It passes the unit indexes
 * and a factor table, built once at static initialization, to BaseConverter.Convert.
 */
using System;
using BradeZo.AtomicTypes.Unit;
namespace BradeZo.AtomicTypes.Internal
{
    internal static class FrequencyConverter
    {
        internal static double Convert(double originalValue, FrequencyUnit originalUnit, FrequencyUnit desiredUnit)
        {
            return BaseConverter.Convert<FrequencyUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }
        private static double[,] InitializeConversionConstants()
        {
            // CAUTION: _ConversionConstants and FrequencyUnit must be updated consistently
            var unitsCount = Enum.GetValues(typeof(FrequencyUnit)).Length;
            // The table is square in the number of FrequencyUnit members, and each member value
            // must be below that count to serve as an index.
            var result = new double[unitsCount, unitsCount];
            var Hz = (int)FrequencyUnit.Hertz;
            var kHz = (int)FrequencyUnit.Kilohertz;
            var MHz = (int)FrequencyUnit.Megahertz;
            var GHz = (int)FrequencyUnit.Gigahertz;
            result[Hz, Hz] = 1;
            // Each entry is the number of column units in one row unit, and neighbouring units
            // differ by a factor of 1E3. One hertz is 0.001 kHz, and one gigahertz is 1E9 Hz.
            result[Hz, kHz] = 0.001;
            result[Hz, MHz] = 1E-6;
            result[Hz, GHz] = 1E-9;

            result[kHz, Hz] = 1E3;
            result[kHz, kHz] = 1;
            result[kHz, MHz] = 0.001;
            result[kHz, GHz] = 1E-6;

            result[MHz, Hz] = 1E6;
            result[MHz, kHz] = 1E3;
            result[MHz, MHz] = 1;
            result[MHz, GHz] = 0.001;

            result[GHz, Hz] = 1E9;
            result[GHz, kHz] = 1E6;
            result[GHz, MHz] = 1E3;
            result[GHz, GHz] = 1;

            return result;
        }
        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
