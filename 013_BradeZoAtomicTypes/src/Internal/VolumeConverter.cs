/*
 * Converts volume values among four units by passing their enum values, cast to int, and a
 * precomputed square factor table to the shared base converter.
 */
using System;
using System.Text;
using Unit = BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal {
    static class VolumeConverter {
        /// <summary>
        /// The table is built once, when the type is first used, and every call shares it.
        /// </summary>
        static readonly double[,] _ConversionConstants = InitializeConversionConstants();

        internal static double Convert(double originalValue, Unit.VolumeUnit originalUnit, Unit.VolumeUnit desiredUnit) {
            return BaseConverter.Convert<Unit.VolumeUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }

        /// <summary>
        /// The indices assume enum values 0–3 in the order canadianGallon, cubicMeter, gallon,
        /// liter. Cells for any further member stay 0.
        /// </summary>
        private static double[,] InitializeConversionConstants() {
            int numberOfPossibleValues = Enum.GetValues(typeof(Unit.VolumeUnit)).Length;
            double[,] conversionConstant = new double[numberOfPossibleValues, numberOfPossibleValues];

            int canadianGallon = (int)Unit.VolumeUnit.CanadianGallon;
            int cubicMeter = (int)Unit.VolumeUnit.CubicMeter;
            int gallon = (int)Unit.VolumeUnit.Gallon;
            int liter = (int)Unit.VolumeUnit.Liter;

            // Diagonal cells are 1, so converting a unit to itself leaves the value unchanged.
            conversionConstant[canadianGallon, canadianGallon] = 1;
            conversionConstant[canadianGallon, cubicMeter] = 0.00454609;
            // Each off-diagonal factor is the reciprocal of its mirror cell: 1.20094992550486 ×
            // 0.832674184628989 ≈ 1, and likewise 4.54609 × 0.219969248299088 ≈ 1.
            conversionConstant[canadianGallon, gallon] = 1.20094992550486;
            conversionConstant[canadianGallon, liter] = 4.54609;

            // The cubic-meter row is the liter row times 1000, for example 0.264172052358148 ×
            // 1000 = 264.172052358148 gallons.
            conversionConstant[cubicMeter, canadianGallon] = 219.969248299088;
            conversionConstant[cubicMeter, cubicMeter] = 1;
            conversionConstant[cubicMeter, gallon] = 264.172052358148;
            conversionConstant[cubicMeter, liter] = 1000;

            conversionConstant[gallon, canadianGallon] = 0.832674184628989;
            // The gallon row's cubic-meter factor is its liter factor divided by 1000: 3.785411784
            // / 1000 = 0.003785411784.
            conversionConstant[gallon, cubicMeter] = 0.003785411784;
            conversionConstant[gallon, gallon] = 1;
            conversionConstant[gallon, liter] = 3.785411784;

            conversionConstant[liter, canadianGallon] = 0.219969248299088;
            conversionConstant[liter, cubicMeter] = 0.001;
            conversionConstant[liter, gallon] = 0.264172052358148;
            conversionConstant[liter, liter] = 1;

            return conversionConstant;
        }
    }
}
