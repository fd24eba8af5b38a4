/*
 * Converts angular speed values between four units by multiplying by a factor looked up in a
 * square table. The table is built once when the type initializes and is kept in a static
 * read-only field. Convert hands it to BaseConverter.Convert, which returns the value unchanged
 * when both units match and otherwise multiplies by the cell [originalUnit, desiredUnit].
 */
using BradeZo.AtomicTypes.Unit;
using System;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Implements AngularSpeed related unit conversion.
    /// </summary>
    internal static class AngularSpeedConverter
    {
        internal static double Convert(double originalValue, AngularSpeedUnit originalUnit, AngularSpeedUnit desiredUnit)
        {
            // Example: 2 rad/s to revolutions per minute reads cell [RadianPerSecond,
            // RevolutionPerMinute] = 30/π and gives about 19.1.
            return BaseConverter.Convert<AngularSpeedUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }

        private static double[,] InitializeConversionConstants()
        {
            // The table has one row and one column per enum member, so each unit's integer value
            // must be below the member count to index it.
            int nbOfcase = Enum.GetValues(typeof(AngularSpeedUnit)).Length;
            double[,] result = new double[nbOfcase, nbOfcase];
            int idDegreePerMinute = (int)AngularSpeedUnit.DegreePerMinute;
            int idDegreePerSecond = (int)AngularSpeedUnit.DegreePerSecond;
            int idRadianPerSecond = (int)AngularSpeedUnit.RadianPerSecond;
            int idRevolutionPerMinute = (int)AngularSpeedUnit.RevolutionPerMinute;
            // firstunit - secondUnit
            result[idDegreePerMinute, idDegreePerMinute] = 1;
            // Rows are the source unit and columns the target unit: 1 degree per minute is 1/60
            // degree per second.
            result[idDegreePerMinute, idDegreePerSecond] = 1 / 60.0;
            result[idDegreePerMinute, idRadianPerSecond] = Math.PI / 10800.0;
            result[idDegreePerMinute, idRevolutionPerMinute] = 1 / 360.0;
            // firstunit - secondUnit
            result[idDegreePerSecond, idDegreePerMinute] = 60;
            result[idDegreePerSecond, idDegreePerSecond] = 1;
            result[idDegreePerSecond, idRadianPerSecond] = Math.PI / 180.0;
            result[idDegreePerSecond, idRevolutionPerMinute] = 1 / 6.0;
            // firstunit - secondUnit
            result[idRadianPerSecond, idDegreePerMinute] = 10800 / Math.PI;
            result[idRadianPerSecond, idDegreePerSecond] = 180 / Math.PI;
            result[idRadianPerSecond, idRadianPerSecond] = 1;
            // 1 rad/s is 60 rad per minute, and dividing by 2π rad per revolution gives 30/π.
            result[idRadianPerSecond, idRevolutionPerMinute] = 30 / Math.PI;
            // firstunit - secondUnit
            result[idRevolutionPerMinute, idDegreePerMinute] = 360;
            result[idRevolutionPerMinute, idDegreePerSecond] = 6;
            result[idRevolutionPerMinute, idRadianPerSecond] = Math.PI / 30;
            result[idRevolutionPerMinute, idRevolutionPerMinute] = 1;
            return result;
        }

        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
