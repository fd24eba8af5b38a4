/*
 * Converts voltage values by passing the source and target unit enum values, cast to int, and a
 * square factor table to the shared base converter.
 */
using System;
using System.Text;
using Unit = BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal {
    static class VoltageConverter {
        static readonly double[,] _ConversionConstants = InitializeConversionConstants();

        internal static double Convert(double originalValue, Unit.VoltageUnit originalUnit, Unit.VoltageUnit desiredUnit) {
            return BaseConverter.Convert<Unit.VoltageUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }

        private static double[,] InitializeConversionConstants() {
            int possibleValues = Enum.GetValues(typeof(Unit.VoltageUnit)).Length;
            // The table is sized from the enum count, so a unit added to the enum gets only zero
            // cells until it is set here.
            double[,] conversionConstant = new double[possibleValues, possibleValues];

            int volt = (int)Unit.VoltageUnit.Volt;
            int millivolt = (int)Unit.VoltageUnit.Millivolt;

            conversionConstant[volt, volt] = 1;
            // The row is the source unit and the column the target: one volt is 1000 millivolts,
            // and the mirror cell holds 0.001.
            conversionConstant[volt, millivolt] = 1000;

            conversionConstant[millivolt, volt] = 0.001;
            conversionConstant[millivolt, millivolt] = 1;

            return conversionConstant;
        }
    }
}
