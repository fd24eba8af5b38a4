/*
 * Converts durations between Unit.DurationUnit values through a shared factor table and
 * BaseConverter, and also to and from System.TimeSpan. The unit-to-unit overloads use enum values
 * cast to int to index a table built once at class initialization. The TimeSpan paths do not use
 * that table. Going in, the value is multiplied by a fixed tick count per unit and truncated to
 * long; coming out, the matching TimeSpan Total property is read. A unit other than Day, Hour,
 * Minute, Second or Millisecond makes either TimeSpan path throw BradeZoException with
 * ArgumentIsOutOfRange.
 */
using System;

namespace BradeZo.AtomicTypes.Internal
{
    internal static class DurationConverter
    {
        internal static double Convert(double originalValue, Unit.DurationUnit originalUnit, Unit.DurationUnit desiredUnit)
            => BaseConverter.Convert<Unit.DurationUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);

        internal static double[] Convert(double originalValue, Unit.DurationUnit originalUnit, Unit.DurationUnit[] desiredUnits)
            => BaseConverter.Convert<Unit.DurationUnit>(originalValue, (int)originalUnit, ArrayHelper.ChangeType(desiredUnits), _ConversionConstants);

        /// <summary>
        /// Each factor is the number of 100-nanosecond TimeSpan ticks in one unit. For example, 1.5
        /// Minute gives 1.5 × 600000000 = 900000000 ticks, which is 90 seconds. The cast truncates
        /// toward zero, so anything below one tick, such as 0.00005 Millisecond (0.5 tick), becomes
        /// TimeSpan.Zero.
        /// </summary>
        internal static TimeSpan Convert(double originalValue, Unit.DurationUnit originalUnit)
        {
            // Products outside the long range make the checked cast throw OverflowException, and
            // so do NaN and infinity. That exception is wrapped as an BradeZoException with the
            // original as inner exception.
            try
            {
                switch(originalUnit)
                {
                    case Unit.DurationUnit.Day:
                        return TimeSpan.FromTicks(checked((long)(originalValue * 864000000000)));
                    case Unit.DurationUnit.Hour:
                        return TimeSpan.FromTicks(checked((long)(originalValue * 36000000000)));
                    case Unit.DurationUnit.Minute:
                        return TimeSpan.FromTicks(checked((long)(originalValue * 600000000)));
                    case Unit.DurationUnit.Second:
                        return TimeSpan.FromTicks(checked((long)(originalValue * 10000000)));
                    case Unit.DurationUnit.Millisecond:
                        return TimeSpan.FromTicks(checked((long)(originalValue * 10000d)));
                }
            }
            catch (OverflowException ex)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
            }

            // This line is reached only when originalUnit matched no case in the switch, so no
            // TimeSpan is produced for any other unit value.
            throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
        }

        /// <summary>
        /// This is the reverse of the overload above and reads TimeSpan's fractional Total
        /// properties. A 90-second TimeSpan requested in Minute, for example, returns 1.5. Only an
        /// unknown unit throws here.
        /// </summary>
        internal static double Convert(TimeSpan originalValue, Unit.DurationUnit desiredUnit)
        {
            switch (desiredUnit)
            {
                case Unit.DurationUnit.Day:
                    return originalValue.TotalDays;
                case Unit.DurationUnit.Hour:
                    return originalValue.TotalHours;
                case Unit.DurationUnit.Minute:
                    return originalValue.TotalMinutes;
                case Unit.DurationUnit.Second:
                    return originalValue.TotalSeconds;
                case Unit.DurationUnit.Millisecond:
                    return originalValue.TotalMilliseconds;
                default:
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
            }
        }

        /// <summary>
        /// The layout matches the distance table: the row is the original unit and the column the
        /// desired unit. For example, [Hour, Minute] = 60 and [Minute, Hour] =
        /// 0.016666666666666666, its reciprocal. The unit values must run from 0 without gaps to
        /// index the array.
        /// </summary>
        private static double[,] InitializeConversionConstants()
        {
            var unitCount = System.Enum.GetValues(typeof(Unit.DurationUnit)).Length;
            var conversionConstants = new double[unitCount, unitCount];
            var indexDay = (int)Unit.DurationUnit.Day;
            var indexHour = (int)Unit.DurationUnit.Hour;
            var indexMinute = (int)Unit.DurationUnit.Minute;
            var indexSecond = (int)Unit.DurationUnit.Second;
            var indexMilliSecond = (int)Unit.DurationUnit.Millisecond;

            conversionConstants[indexDay, indexDay] = 1d;
            conversionConstants[indexDay, indexHour] = 24d;
            conversionConstants[indexDay, indexMinute] = 1440d;
            conversionConstants[indexDay, indexSecond] = 86400d;
            conversionConstants[indexDay, indexMilliSecond] = 86400000d;

            // Each entry below the diagonal is the double nearest the reciprocal of its mirror
            // entry. For example, 1/24 = 0.041666666666666664.
            conversionConstants[indexHour, indexDay] = 0.041666666666666664;
            conversionConstants[indexHour, indexHour] = 1d;
            conversionConstants[indexHour, indexMinute] = 60d;
            conversionConstants[indexHour, indexSecond] = 3600d;
            conversionConstants[indexHour, indexMilliSecond] = 3600000d;

            conversionConstants[indexMinute, indexDay] = 0.0006944444444444445;
            conversionConstants[indexMinute, indexHour] = 0.016666666666666666;
            conversionConstants[indexMinute, indexMinute] = 1d;
            conversionConstants[indexMinute, indexSecond] = 60d;
            conversionConstants[indexMinute, indexMilliSecond] = 60000d;

            conversionConstants[indexSecond, indexDay] = 0.000011574074074074073;
            conversionConstants[indexSecond, indexHour] = 0.0002777777777777778;
            conversionConstants[indexSecond, indexMinute] = 0.016666666666666666;
            conversionConstants[indexSecond, indexSecond] = 1d;
            conversionConstants[indexSecond, indexMilliSecond] = 1000d;

            conversionConstants[indexMilliSecond, indexDay] = 0.000000011574074074074074;
            conversionConstants[indexMilliSecond, indexHour] = 0.00000027777777777777776;
            conversionConstants[indexMilliSecond, indexMinute] = 0.000016666666666666667;
            conversionConstants[indexMilliSecond, indexSecond] = 0.001;
            conversionConstants[indexMilliSecond, indexMilliSecond] = 1d;

            return conversionConstants;
        }

        /// <summary>
        /// The table is built once when the class initializes. Both unit-to-unit overloads share
        /// it; the TimeSpan overloads do not use it.
        /// </summary>
        private readonly static double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
