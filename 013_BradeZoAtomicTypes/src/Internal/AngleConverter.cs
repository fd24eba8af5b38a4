/*
 * Converts angles among degrees, NMEA, radians, S15, minutes and seconds through a table of
 * conversion delegates that BaseConverter.Convert looks up by the enum values of the source and
 * target units. Each off-diagonal entry gets its own direct function, and the same-unit diagonal
 * is left null. The table is built once, by the static field initializer, and is shared by both
 * Convert overloads.
 */
using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
  internal static class AngleConverter
  {
    /// <summary>
    /// Converts one value from one unit to another, for example 1 degree to 60 minutes.
    /// </summary>
    internal static double Convert(double originalValue, AngleUnit originalUnit, AngleUnit desiredUnit)
    {
      return BaseConverter.Convert<AngleUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionFunctions);
    }

    /// <summary>
    /// Converts one value into several target units at once; ArrayHelper.ChangeType adapts the enum
    /// array to the form BaseConverter expects.
    /// </summary>
    internal static double[] Convert(double originalValue, AngleUnit originalUnit, AngleUnit[] desiredUnits)
    {
      return BaseConverter.Convert<AngleUnit>(originalValue, (int)originalUnit, ArrayHelper.ChangeType(desiredUnits), _ConversionFunctions);
    }

    static BaseConverter.ConversionFunction[,] InitializeConversionFunctions()
    {
      // Enum values serve as row and column indices, so they must be below the member count.
      int count = Enum.GetValues(typeof(AngleUnit)).Length;
      BaseConverter.ConversionFunction[,] functions = new BaseConverter.ConversionFunction[count, count];

      int degree = (int)AngleUnit.Degree;
      int nmea = (int)AngleUnit.Nmea;
      int radian = (int)AngleUnit.Radian;
      int s15 = (int)AngleUnit.S15;
      int minute = (int)AngleUnit.Minute;
      int second = (int)AngleUnit.Second;

      // The first index is the source unit and the second the target, as the function names show;
      // same-unit entries are null.
      functions[degree, degree] = null;
      functions[degree, nmea] = DegToNmea;
      functions[degree, radian] = DegToRad;
      functions[degree, s15] = DegToS15;
      functions[degree, minute] = DegToMinute;
      functions[degree, second] = DegToSecond;

      functions[nmea, degree] = NmeaToDeg;
      functions[nmea, nmea] = null;
      functions[nmea, radian] = NmeaToRad;
      functions[nmea, s15] = NmeaToS15;
      functions[nmea, minute] = NmeaToMinute;
      functions[nmea, second] = NmeaToSecond;

      functions[radian, degree] = RadToDeg;
      functions[radian, nmea] = RadToNmea;
      functions[radian, radian] = null;
      functions[radian, s15] = RadToS15;
      functions[radian, minute] = RadToMinute;
      functions[radian, second] = RadToSecond;

      functions[s15, degree] = S15ToDeg;
      functions[s15, nmea] = S15ToNmea;
      functions[s15, radian] = S15ToRad;
      functions[s15, s15] = null;
      functions[s15, minute] = S15ToMinute;
      functions[s15, second] = S15ToSecond;

      functions[minute, degree] = MinuteToDeg;
      functions[minute, nmea] = MinuteToNmea;
      functions[minute, radian] = MinuteToRad;
      functions[minute, s15] = MinuteToS15;
      functions[minute, minute] = null;
      functions[minute, second] = MinuteToSecond;

      functions[second, degree] = SecondToDeg;
      functions[second, nmea] = SecondToNmea;
      functions[second, radian] = SecondToRad;
      functions[second, s15] = SecondToS15;
      functions[second, minute] = SecondToMinute;
      functions[second, second] = null;

      return functions;
    }

    static double DegToMinute(double d)
    {
      return d * 60;
    }

    /// <summary>
    /// NMEA packs whole degrees times 100 plus minutes: 45.5° gives integer 45 and 0.5 × 60 = 30,
    /// so 4530. Because the cast truncates toward zero, −45.5° gives −45 and −30, so −4530.
    /// </summary>
    static double DegToNmea(double d)
    {
      int integer = (int)d;

      double decimalPart = (d - (double)integer) * 60;

      return (integer * 100) + decimalPart;
    }

    static double DegToRad(double d)
    {
      return d / 180D * Math.PI;
    }

    static double DegToS15(double d)
    {
      // One minute is 65536 S15 units, so 1° = 60 × 65536 = 3,932,160.
      return d * 65536D * 60D;
    }

    static double DegToSecond(double d)
    {
      return d * 3600;
    }

    static double MinuteToDeg(double m)
    {
      return m / 60D;
    }

    /// <summary>
    /// Goes through degrees first, so 2730 minutes → 45.5° → 4530.
    /// </summary>
    static double MinuteToNmea(double m)
    {
      double minuteToDegree = m / 60D;

      int integer = (int)minuteToDegree;

      double decimalPart = (minuteToDegree - (double)integer) * 60;

      return (integer * 100) + decimalPart;
    }

    static double MinuteToRad(double m)
    {
      return m / (60D * 180D) * Math.PI;
    }

    static double MinuteToS15(double m)
    {
      return m * 65536D;
    }

    static double MinuteToSecond(double m)
    {
      return m * 60D;
    }

    /// <summary>
    /// Splits the packed value back apart: 4530 / 100 truncates to 45, which leaves 30 minutes, so
    /// 45 + 0.5 = 45.5°. For −4530, it gives −45 and −30, so −45.5.
    /// </summary>
    static double NmeaToDeg(double nmea)
    {
      int integerDegree = (int)(nmea / 100D);

      double minute = nmea - (integerDegree * 100D);

      return integerDegree + (minute / 60D);
    }

    /// <summary>
    /// 4530 gives 45 × 60 + 30 = 2730 minutes.
    /// </summary>
    static double NmeaToMinute(double nmea)
    {
      int integerDegree = (int)(nmea / 100D);

      double minute = nmea - (integerDegree * 100D);

      return ((double)integerDegree * 60D) + minute;
    }

    static double NmeaToRad(double nmea)
    {
      int integerDegree = (int)(nmea / 100D);

      double minute = nmea - (integerDegree * 100D);

      return (integerDegree + (minute / 60D)) / 180 * Math.PI;
    }

    /// <summary>
    /// Converts to total minutes and then scales by 65536, so 4530 → 2730 × 65536.
    /// </summary>
    static double NmeaToS15(double nmea)
    {
      int value = (int)(nmea / 100D);

      double minute = nmea - (value * 100D);

      return ((value * 60D) + minute) * 65536;
    }

    /// <summary>
    /// 4530 gives 45 × 3600 + 30 × 60 = 163,800 seconds.
    /// </summary>
    static double NmeaToSecond(double nmea)
    {
      int integerDegree = (int)(nmea / 100D);

      double minute = nmea - (integerDegree * 100D);

      return (integerDegree * 3600D) + (minute * 60D);
    }

    static double RadToDeg(double r)
    {
      return r / Math.PI * 180;
    }

    static double RadToMinute(double r)
    {
      return r / Math.PI * 180 * 60;
    }

    /// <summary>
    /// Converts to degrees and then packs them the same way as DegToNmea.
    /// </summary>
    static double RadToNmea(double r)
    {
      double d = r / Math.PI * 180;
      int integer = (int)d;

      double decimalPart = (d - integer) * 60;

      return (integer * 100) + decimalPart;
    }

    static double RadToS15(double r)
    {
      return r / Math.PI * (180D * 65536D * 60D);
    }

    static double RadToSecond(double r)
    {
      return r / Math.PI * 180 * 60 * 60;
    }

    static double S15ToDeg(double s15)
    {
      return s15 / 65536D / 60D;
    }

    static double S15ToMinute(double s15)
    {
      return s15 / 65536D;
    }

    /// <summary>
    /// 3,932,160 S15 units are 1°, which packs as 100.
    /// </summary>
    static double S15ToNmea(double s15)
    {
      double s15d = s15 / 65536D / 60D;
      int integer = (int)s15d;

      double decimalPart = (s15d - integer) * 60;

      return (integer * 100) + decimalPart;
    }

    static double S15ToRad(double s15)
    {
      return s15 / (65536D * 60D * 180D) * Math.PI;
    }

    static double S15ToSecond(double s15)
    {
      return (s15 / 65536D) * 60D;
    }

    static double SecondToDeg(double s)
    {
      return s / 3600D;
    }

    static double SecondToMinute(double s)
    {
      return s / 60;
    }

    /// <summary>
    /// 163,800 s is 45.5°, which packs as 4530.
    /// </summary>
    static double SecondToNmea(double s)
    {
      double degree = s / 3600D;
      int integer = (int)degree;

      double decimalPart = ((double)(degree - integer) * 60);

      return (integer * 100) + decimalPart;
    }

    static double SecondToRad(double s)
    {
      return s / 3600D / 180D * Math.PI;
    }

    /// <summary>
    /// 60 s is one minute, which is 65536 S15 units.
    /// </summary>
    static double SecondToS15(double s)
    {
      return s / 60D * 65536D;
    }

    /// <summary>
    /// Initialized once, before first use of the class; both Convert overloads share this table.
    /// </summary>
    static readonly BaseConverter.ConversionFunction[,] _ConversionFunctions = InitializeConversionFunctions();
  }
}
