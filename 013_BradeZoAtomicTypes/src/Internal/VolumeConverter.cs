using System;
using System.Text;
using Unit = BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal {
    /// <summary>
    /// Scales volumes through a square table indexed by the enum's integer values.
    /// </summary>
    static class VolumeConverter {
        static readonly double[,] _ConversionConstants = InitializeConversionConstants();

        internal static double Convert(double originalValue, Unit.VolumeUnit originalUnit, Unit.VolumeUnit desiredUnit) {
            return BaseConverter.Convert<Unit.VolumeUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }

        /// <summary>
        /// The indices assume enum values 0–3 in the order imperialGallon, imperialPint, usGallon,
        /// usPint. Cells for any further member stay 0.
        /// </summary>
        private static double[,] InitializeConversionConstants() {
            int numberOfPossibleValues = Enum.GetValues(typeof(Unit.VolumeUnit)).Length;
            double[,] conversionConstant = new double[numberOfPossibleValues, numberOfPossibleValues];

            int imperialGallon = 0;
            int imperialPint = imperialGallon + 1;
            int usGallon = imperialPint + 1;
            int usPint = usGallon + 1;

            // Each diagonal is 1, and each pair with its reverse should multiply to 1. Example:
            // 1.20094992550486 × 0.832674184628989 ≈ 1.
            conversionConstant[imperialGallon, imperialGallon] = 1;
            conversionConstant[imperialGallon, imperialPint] = 0.00454609;
            conversionConstant[imperialGallon, usGallon] = 1.20094992550486;
            conversionConstant[imperialGallon, usPint] = 4.54609;

            conversionConstant[imperialPint, imperialGallon] = 219.969248299088;
            conversionConstant[imperialPint, imperialPint] = 1;
            conversionConstant[imperialPint, usGallon] = 264.172052358148;
            conversionConstant[imperialPint, usPint] = 1000;

            conversionConstant[usGallon, imperialGallon] = 0.832674184628989;
            conversionConstant[usGallon, imperialPint] = 0.003785411784;
            conversionConstant[usGallon, usGallon] = 1;
            conversionConstant[usGallon, usPint] = 3.785411784;

            conversionConstant[usPint, imperialGallon] = 0.219969248299088;
            conversionConstant[usPint, imperialPint] = 0.001;
            conversionConstant[usPint, usGallon] = 0.264172052358148;
            conversionConstant[usPint, usPint] = 1;

            return conversionConstant;
        }
    }
}
