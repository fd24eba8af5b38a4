/*
 * Converts acceleration values between units by handing BaseConverter.Convert a square table of
 * factors, indexed by the enum's integer values and built once when the class is first used. The
 * table holds entries for the two named units only.
 */
using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
  internal static class AccelerationConverter
  {
    internal static double Convert(double originalValue, AccelerationUnit originalUnit, AccelerationUnit desiredUnit)
    {
      return BaseConverter.Convert<AccelerationUnit>(originalValue, (int)originalUnit, (int)desiredUnit, ConstantsForConversion);
    }

    static double[,] InitializeConversionConstants()
    {
      // The enum's integer values are used as indices, so they must all be below the member count;
      // any unit pair not set below stays 0.
      int countUnits = Enum.GetValues(typeof(AccelerationUnit)).Length;
      double[,] constants = new double[countUnits, countUnits];

      int meterPerSecondSquared = (int)AccelerationUnit.MeterPerSecondSquared;
      int knotPerSecond = (int)AccelerationUnit.KnotPerSecond;

      constants[meterPerSecondSquared, meterPerSecondSquared] = 1;
      // The two cross factors are reciprocals: 1.9438444924406046 × 0.5144444444444445 ≈ 1.
      constants[meterPerSecondSquared, knotPerSecond] = 1.9438444924406046D;
      constants[knotPerSecond, meterPerSecondSquared] = 0.5144444444444445D;
      constants[knotPerSecond, knotPerSecond] = 1;

      return constants;
    }

    static readonly double[,] ConstantsForConversion = InitializeConversionConstants();
  }
}
