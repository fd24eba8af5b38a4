using BradeZo.AtomicTypes.Unit;
using System;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Implements AngularSpeed related unit conversion.
    /// </summary>
    internal static class AngularSpeedConverter
    {
        /// <summary>
        /// Unit enums are passed as ints that index the conversion table.
        /// </summary>
        internal static double Convert(double originalValue, AngularSpeedUnit originalUnit, AngularSpeedUnit desiredUnit)
        {
            return BaseConverter.Convert<AngularSpeedUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }

        private static double[,] InitializeConversionConstants()
        {
            // The table is sized from the enum count, so enum values must be 0 through count-1.
            int nbOfcase = Enum.GetValues(typeof(AngularSpeedUnit)).Length;
            double[,] result = new double[nbOfcase, nbOfcase];
            int idRadianPerSecond = (int)AngularSpeedUnit.DegreePerMinute;
            int idRadianPerMinute = (int)AngularSpeedUnit.DegreePerSecond;
            int idDegreePerSecond = (int)AngularSpeedUnit.RadianPerSecond;
            int idDegreePerMinute = (int)AngularSpeedUnit.RevolutionPerMinute;
            // firstunit - secondUnit
            result[idRadianPerSecond, idRadianPerSecond] = 1;
            result[idRadianPerSecond, idRadianPerMinute] = 1 / 60.0;
            // Each cell multiplies a value in the row unit to give the column unit, following the
            // convention in BaseConverter.
            result[idRadianPerSecond, idDegreePerSecond] = Math.PI / 10800.0;
            result[idRadianPerSecond, idDegreePerMinute] = 1 / 360.0;
            // firstunit - secondUnit
            result[idRadianPerMinute, idRadianPerSecond] = 60;
            result[idRadianPerMinute, idRadianPerMinute] = 1;
            result[idRadianPerMinute, idDegreePerSecond] = Math.PI / 180.0;
            result[idRadianPerMinute, idDegreePerMinute] = 1 / 6.0;
            // firstunit - secondUnit
            result[idDegreePerSecond, idRadianPerSecond] = 10800 / Math.PI;
            result[idDegreePerSecond, idRadianPerMinute] = 180 / Math.PI;
            result[idDegreePerSecond, idDegreePerSecond] = 1;
            result[idDegreePerSecond, idDegreePerMinute] = 30 / Math.PI;
            // firstunit - secondUnit
            result[idDegreePerMinute, idRadianPerSecond] = 360;
            result[idDegreePerMinute, idRadianPerMinute] = 6;
            result[idDegreePerMinute, idDegreePerSecond] = Math.PI / 30;
            result[idDegreePerMinute, idDegreePerMinute] = 1;
            return result;
        }

        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
