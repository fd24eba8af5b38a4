/*
 * Converts speeds between km/h, knots, m/s and mph by multiplying with a fixed factor table, and
 * to or from the Beaufort scale with a cube-law formula that passes through km/h. Convert sends
 * Beaufort requests to ToBeaufort or FromBeaufort, which call Convert again with a non-Beaufort
 * unit, so the recursion is at most one level deep.
 */
using System;

using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Implementation of speed unit converter.
    /// </summary>
    internal static class SpeedConverter
    {
        #region Constants and fields

        /// <summary>
        /// Built once when the type is initialized. Row is the source unit and column is the target
        /// unit.
        /// </summary>
        private static readonly Double[,] _ConversionConstants = InitializeConversionConstants();

        #endregion

        #region Constructor and initializer

        private static Double[,] InitializeConversionConstants()
        {
            // Sized by every SpeedUnit value, Beaufort included, and indexed by each enum's
            // integer value, so those values must lie below this count. Beaufort rows and columns
            // stay 0 because Convert never looks them up.
            int speedUnitCount = Enum.GetValues(typeof(SpeedUnit)).Length;
            Double[,] constants = new Double[speedUnitCount, speedUnitCount];

            int indexKilometerPerHour = (int)SpeedUnit.KilometerPerHour;
            int indexKnot = (int)SpeedUnit.Knot;
            int indexMeterPerSecond = (int)SpeedUnit.MeterPerSecond;
            int indexMilePerHour = (int)SpeedUnit.USMilePerHour;

            constants[indexKilometerPerHour, indexKilometerPerHour] = 1.0;
            constants[indexKilometerPerHour, indexKnot] = 0.53995680345572354;
            constants[indexKilometerPerHour, indexMeterPerSecond] = 0.27777777777777779;
            constants[indexKilometerPerHour, indexMilePerHour] = 0.62137119223733396;

            constants[indexKnot, indexKilometerPerHour] = 1.8520000000000001;
            constants[indexKnot, indexKnot] = 1.0;
            constants[indexKnot, indexMeterPerSecond] = 0.51444444444444448;
            constants[indexKnot, indexMilePerHour] = 1.1507794480235425;

            constants[indexMeterPerSecond, indexKilometerPerHour] = 3.6000000000000001;
            constants[indexMeterPerSecond, indexKnot] = 1.9438444924406046;
            constants[indexMeterPerSecond, indexMeterPerSecond] = 1.0;
            constants[indexMeterPerSecond, indexMilePerHour] = 2.2369362920544025;

            constants[indexMilePerHour, indexKilometerPerHour] = 1.6093440000000001;
            constants[indexMilePerHour, indexKnot] = 0.86897624190064794;
            constants[indexMilePerHour, indexMeterPerSecond] = 0.44704000000000003;
            constants[indexMilePerHour, indexMilePerHour] = 1.0;

            return constants;
        }

        #endregion

        #region Conversion

        internal static Double Convert(Double originalValue, SpeedUnit originalUnit, SpeedUnit desiredUnit)
        {
            switch (desiredUnit)
            {
                case SpeedUnit.Beaufort:
                    {
                        return ToBeaufort(originalUnit, originalValue);
                    }
                default:
                    {
                        switch (originalUnit)
                        {
                            case SpeedUnit.Beaufort:
                                {
                                    return FromBeaufort(desiredUnit, originalValue);
                                }
                            default:
                                {
                                    // Neither unit is Beaufort here, so the factor table applies.
                                    return BaseConverter.Convert<SpeedUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
                                }
                        }
                    }
            }
        }

        private static Double ToBeaufort(SpeedUnit originalUnit, Double originalValue)
        {
            // B = round(cbrt(v² / 9)), with v in km/h. For 24 km/h, 576 / 9 = 64 and cbrt(64) = 4.
            int beaufortValue = (int)Math.Round(Math.Pow((Math.Pow(Convert(originalValue, originalUnit, SpeedUnit.KilometerPerHour), 2) / 9), 1d / 3d));

            // Capped at 12, so any higher speed maps to the top level.
            if (beaufortValue > 12)
            {
                beaufortValue = 12;
            }
            return beaufortValue;

        }

        private static Double FromBeaufort(SpeedUnit desiredUnit, Double originalValue)
        {
            // Inverse formula v = sqrt(9·B³). B = 4 gives 24 km/h.
            Double speedInKilometePerHour = Math.Sqrt(9 * Math.Pow(originalValue, 3));
            // B = 12 would give about 124.7 km/h, and this cap lowers it to 118 km/h.
            if (speedInKilometePerHour > 118)
            {
                speedInKilometePerHour = 118;
            }

            return Convert(speedInKilometePerHour, SpeedUnit.KilometerPerHour, desiredUnit);
        }

        #endregion

    }
}
