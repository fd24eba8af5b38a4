/*
 * Converts temperatures among Celsius, Fahrenheit and kelvin in two ways: absolute readings, which
 * apply scale and offset, and differences, which apply scale only. Each way uses its own table of
 * delegates indexed by source and target unit, built once at type initialization and handed to
 * BaseConverter.Convert.
 */
using System;

using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Implementation of temperature unit converter.
    /// </summary>
    internal static class TemperatureConverter
    {
        #region Constants and fields

        /// <summary>
        /// Absolute conversions, where 0 °C maps to 32 °F and 273.15 K.
        /// </summary>
        private static readonly BaseConverter.ConversionFunction[,] _ConversionFunctions = InitializeConversionFunctions();
        /// <summary>
        /// Conversions for temperature differences. A 10 K difference equals a 10 °C difference and
        /// an 18 °F difference.
        /// </summary>
        private static readonly BaseConverter.ConversionFunction[,] _ConversionFunctionsForDeltas = InitializeConversionFunctionsForDeltas();

        #endregion

        #region Constructor and initializer

        private static BaseConverter.ConversionFunction[,] InitializeConversionFunctions()
        {
            // Indexed by each TemperatureUnit's integer value, which must therefore lie below this
            // count.
            int temperatureUnitCount = Enum.GetValues(typeof(TemperatureUnit)).Length;
            BaseConverter.ConversionFunction[,] convertionfunctions = new BaseConverter.ConversionFunction[temperatureUnitCount, temperatureUnitCount];

            int indexC = (int)TemperatureUnit.DegreeCelsius;
            int indexF = (int)TemperatureUnit.DegreeFahrenheit;
            int indexK = (int)TemperatureUnit.Kelvin;

            // Same-unit diagonal entries are null, so no function is supplied for them.
            convertionfunctions[indexC, indexC] = null;
            convertionfunctions[indexC, indexF] = CtoF;
            convertionfunctions[indexC, indexK] = CtoK;
            convertionfunctions[indexF, indexC] = FtoC;
            convertionfunctions[indexF, indexF] = null;
            convertionfunctions[indexF, indexK] = FtoK;
            convertionfunctions[indexK, indexC] = KtoC;
            convertionfunctions[indexK, indexF] = KtoF;
            convertionfunctions[indexK, indexK] = null;

            return convertionfunctions;
        }

        private static BaseConverter.ConversionFunction[,] InitializeConversionFunctionsForDeltas()
        {
            int temperatureUnitCount = Enum.GetValues(typeof(TemperatureUnit)).Length;
            BaseConverter.ConversionFunction[,] convertionfunctions = new BaseConverter.ConversionFunction[temperatureUnitCount, temperatureUnitCount];

            int indexC = (int)TemperatureUnit.DegreeCelsius;
            int indexF = (int)TemperatureUnit.DegreeFahrenheit;
            int indexK = (int)TemperatureUnit.Kelvin;

            // Same null diagonal as the absolute table.
            convertionfunctions[indexC, indexC] = null;
            convertionfunctions[indexC, indexF] = DeltaCtoDeltaF;
            convertionfunctions[indexC, indexK] = DeltaCtoDeltaK;
            convertionfunctions[indexF, indexC] = DeltaFtoDeltaC;
            convertionfunctions[indexF, indexF] = null;
            convertionfunctions[indexF, indexK] = DeltaFtoDeltaK;
            convertionfunctions[indexK, indexC] = DeltaKtoDeltaC;
            convertionfunctions[indexK, indexF] = DeltaKtoDeltaF;
            convertionfunctions[indexK, indexK] = null;

            return convertionfunctions;
        }

        #endregion

        #region Static conversion functions

        private static Double FtoC(Double f)
        {
            // 100 °F gives 68 / 1.8 ≈ 37.78 °C.
            return (f - 32.0) / 1.8;
        }

        private static Double KtoC(Double k)
        {
            return k - 273.15;
        }

        private static Double CtoF(Double c)
        {
            return c * 1.8 + 32.0;
        }

        private static Double KtoF(Double k)
        {
            // Goes through Celsius, so 300 K gives 26.85 · 1.8 + 32 = 80.33 °F.
            return (k - 273.15) * 1.8 + 32.0;
        }

        private static Double CtoK(Double c)
        {
            return c + 273.15;
        }

        private static Double FtoK(Double f)
        {
            return (f - 32.0) / 1.8 + 273.15;
        }

        private static Double DeltaFtoDeltaC(Double f)
        {
            // No 32-degree offset, because a difference cancels it. An interval of 9 °F equals 5
            // °C.
            return f / 1.8;
        }

        private static Double DeltaKtoDeltaC(Double k)
        {
            // Kelvin and Celsius degrees are the same size, so a difference passes through
            // unchanged.
            return k;
        }

        private static Double DeltaCtoDeltaF(Double c)
        {
            return c * 1.8;
        }

        private static Double DeltaKtoDeltaF(Double k)
        {
            return k * 1.8;
        }

        private static Double DeltaCtoDeltaK(Double c)
        { return c; }

        private static Double DeltaFtoDeltaK(Double f)
        {
            return f / 1.8;
        }

        #endregion

        #region Conversion

        internal static Double Convert(Double originalValue, TemperatureUnit originalUnit, TemperatureUnit desiredUnit)
        {
            // Uses the absolute table, so offsets are applied.
            return BaseConverter.Convert<TemperatureUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionFunctions);
        }

        internal static Double ConvertADelta(Double originalValue, TemperatureUnit originalUnit, TemperatureUnit desiredUnit)
        {
            // Uses the delta table, so only the 1.8 scale factor is ever applied.
            return BaseConverter.Convert<TemperatureUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionFunctionsForDeltas);
        }

        #endregion

    }
}
