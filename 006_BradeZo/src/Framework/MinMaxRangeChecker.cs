/*
 * Validates a value against an allowed range for distances, percentages, temperatures, temperature
 * deltas, speeds, durations, frequencies, angles, flows, voltages, plain numbers and any
 * IComparable<T>. Every method returns nothing when the value fits and throws
 * ArgumentOutOfRangeException otherwise, so callers use them as guards before assigning a value.
 * Each method first rejects an inverted range where the minimum is above the maximum, and only
 * then tests the value. The Min variants add a hard upper cap and the Max variants a hard lower
 * floor on top of the range, while the Distance and Angle linked checks let each bound be
 * inclusive or exclusive. All methods are static and keep no state.
 */
namespace BradeZo.Framework
{
    using System;

    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.Services;
    using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// Provide tools to check values against usual rules
    /// </summary>
    public class MinMaxRangeChecker
    {
        #region Public methods

        #region Minimum allowed with sutom max value usage

        /// <summary>
        /// Check a min distance against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="distanceMaxValue"></param>
        public static void CheckMinDistanceValue(Distance valueToSet, Distance rangeMin, Distance rangeMax, Distance distanceMaxValue)
        {
            // An inverted range is refused before the value is looked at. Equal bounds are allowed
            // and then accept only that one value. This method reports an inverted range under the
            // name rangeMin.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMin");
            }

            // The else-if chain stops at the first failed test, and every bound is inclusive.
            // Because distanceMaxValue and rangeMax are both upper limits, the tighter of the two
            // is the one that counts.
            var isValidMinMax = true;
            // Example: range 0 to 10 with cap 8; value 9 is within rangeMax but fails here. With
            // cap 20, value 11 passes here and fails the rangeMax test instead.
            if (valueToSet > distanceMaxValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            // Whichever test failed, the exception names valueToSet, so the exception does not say
            // whether the cap or the range was crossed.
            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Maximum allowed with custom min value usage

        /// <summary>
        /// Check a max distance against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="distanceMinValue"></param>
        public static void CheckMaxDistanceValue(Distance valueToSet, Distance rangeMin, Distance rangeMax, Distance distanceMinValue)
        {
            // This is the mirror of the min check: the extra limit is a floor, and an inverted
            // range is reported under the name rangeMax.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            // The effective lower limit is the larger of distanceMinValue and rangeMin, and the
            // upper limit is rangeMax, all inclusive.
            var isValidMinMax = true;
            // Example: range 0 to 10 with floor 2; value 1 is above rangeMin but below the floor,
            // so it is rejected here.
            if (valueToSet < distanceMinValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Linked Min/Max values
        /// <summary>
        /// Check a min and max distance against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxDistanceValue(Distance valueToSet,
            Distance rangeMin,
            Distance rangeMax,
            bool equalMinDistanceAcceptance = true,
            bool equalMaxDistanceAcceptance = true)
        {
            // An inverted range is refused first, whatever the two acceptance flags say.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            // Unlike the chained checks, the upper and lower tests run one after the other without
            // else, and either can clear the flag. The outcome is the same, because failing either
            // test is enough.
            var isValidMinMax = true;
            // With equalMaxDistanceAcceptance true the bound itself is allowed; with false, a
            // value equal to rangeMax fails. Example: range 0 to 10, value 10 passes with the
            // default but fails when the flag is false.
            if (equalMaxDistanceAcceptance)
            {
                if (valueToSet > rangeMax)
                {
                    isValidMinMax = false;
                }
            }
            else
            {
                if (valueToSet >= rangeMax)
                {
                    isValidMinMax = false;
                }
            }

            // The same choice for the lower bound. When rangeMin equals rangeMax and either flag
            // is false, no value can pass.
            if (equalMinDistanceAcceptance)
            {
                if (valueToSet < rangeMin)
                {
                    isValidMinMax = false;
                }
            }
            else
            {
                if (valueToSet <= rangeMin)
                {
                    isValidMinMax = false;
                }
            }

            // A failure on either side raises the same exception, naming valueToSet.
            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }

        /// <summary>
        /// Check a specific type value with usual checking (no specifities in range)
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxValue<T>(T valueToSet,
            T rangeMin,
            T rangeMax)
            where T : IComparable<T>
        {
            // Works for any type that implements IComparable<T>, using only the sign of CompareTo.
            // For a reference type, a null rangeMin or valueToSet makes the CompareTo call itself
            // throw NullReferenceException before any range test.
            if (rangeMin.CompareTo(rangeMax) > 0)
            {
                throw new ArgumentOutOfRangeException("rangeMin");
            }

            var isValidMinMax = true;
            // Both bounds are inclusive: value 5 in range 1 to 5 gives CompareTo 0 and passes.
            if (valueToSet.CompareTo(rangeMax) > 0)
            {
                isValidMinMax = false;
            }
            else if (valueToSet.CompareTo(rangeMin) < 0)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Percentage
        /// <summary>
        /// Check a min percentage against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="rangeMaxValue"></param>
        public static void CheckMinPercentageValue(Percentage valueToSet,
            Percentage rangeMin,
            Percentage rangeMax,
            Percentage rangeMaxValue)
        {
            // Same shape as the min distance check, applied to Percentage through its comparison
            // operators; an inverted range is reported as rangeMin.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMin");
            }

            var isValidMinMax = true;
            // rangeMaxValue is an extra inclusive cap tested before the range. The value must be
            // at most the smaller of rangeMaxValue and rangeMax, and at least rangeMin.
            if (valueToSet > rangeMaxValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            // The exception names valueToSet whether the cap or the range was crossed.
            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }


        /// <summary>
        /// Check a max percentage against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="rangeMinValue"></param>
        public static void CheckMaxPercentageValue(Percentage valueToSet,
            Percentage rangeMin,
            Percentage rangeMax,
            Percentage rangeMinValue)
        {
            // Percentage counterpart of the max distance check; an inverted range is reported as
            // rangeMax.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // rangeMinValue is a floor tested first. The value must lie between the larger of
            // rangeMinValue and rangeMin, and rangeMax, all inclusive.
            if (valueToSet < rangeMinValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Speed
        /// <summary>
        /// Check a min and max speed against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxSpeedValue(Speed valueToSet,
            Speed rangeMin,
            Speed rangeMax)
        {
            // A plain inclusive range test with no cap, floor or exclusive option.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // The upper bound is tested first, and a value above rangeMax never reaches the lower
            // test. Example: range 10 to 50, value 50 passes and 51 fails.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Temperature
        /// <summary>
        /// Check a min and max Temperature against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxTemperatureValue(Temperature valueToSet,
            Temperature rangeMin,
            Temperature rangeMax)
        {
            // Same plain inclusive test as for Speed, comparing through the Temperature operators.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // Both ends are inclusive, so a value equal to rangeMin or rangeMax passes.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }

        /// <summary>
        /// Check a min Temperature against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="temperatureMaxValue"></param>
        public static void CheckMinTemperatureValue(Temperature valueToSet, Temperature rangeMin, Temperature rangeMax, Temperature temperatureMaxValue)
        {
            // The inverted range is reported as rangeMin, as in the other Min variants.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMin");
            }

            var isValidMinMax = true;
            // temperatureMaxValue is a hard cap tested before the range. Example: range 0 to 100
            // with cap 80; value 90 fails here even though it is inside the range.
            if (valueToSet > temperatureMaxValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            // Cap failure and range failure raise the same exception.
            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }


        /// <summary>
        /// Check a max Temperature against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="temperatureMinValue"></param>
        public static void CheckMaxTemperatureValue(Temperature valueToSet,
            Temperature rangeMin,
            Temperature rangeMax,
            Temperature temperatureMinValue)
        {
            // The inverted range is reported as rangeMax, as in the other Max variants.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // temperatureMinValue is a hard floor tested first. Example: range -20 to 40 with
            // floor -10; value -15 fails here although it is above rangeMin.
            if (valueToSet < temperatureMinValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region TemperatureDelta
        /// <summary>
        /// Check a min and max temperature delta against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxTemperatureDeltaValue(TemperatureDelta valueToSet,
            TemperatureDelta rangeMin,
            TemperatureDelta rangeMax)
        {
            // Plain inclusive range test for TemperatureDelta, with no cap or floor.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // The upper test comes first; a value above rangeMax skips the lower test.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        
        /// <summary>
        /// Check a min temperature delta against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="temperatureMaxValue"></param>
        public static void CheckMinTemperatureDeltaValue(TemperatureDelta valueToSet,
            TemperatureDelta rangeMin,
            TemperatureDelta rangeMax,
            TemperatureDelta temperatureMaxValue)
        {
            // Same layout as the min temperature check, using TemperatureDelta values.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMin");
            }

            var isValidMinMax = true;
            // The cap is tested before the range, so the tighter of temperatureMaxValue and
            // rangeMax is the effective upper limit.
            if (valueToSet > temperatureMaxValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }


        /// <summary>
        /// Check a max temperature delta against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        /// <param name="temperatureMinValue"></param>
        public static void CheckMaxTemperatureDeltaValue(TemperatureDelta valueToSet,
            TemperatureDelta rangeMin,
            TemperatureDelta rangeMax,
            TemperatureDelta temperatureMinValue)
        {
            // Same layout as the max temperature check, using TemperatureDelta values.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // The floor is tested before the range, so the larger of temperatureMinValue and
            // rangeMin is the effective lower limit.
            if (valueToSet < temperatureMinValue)
            {
                isValidMinMax = false;
            }
            else if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Duration
        /// <summary>
        /// Check a min and max duration against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxDurationValue(Duration valueToSet,
            Duration rangeMin,
            Duration rangeMax)
        {
            // Plain inclusive range test for Duration, comparing through its operators.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // A value exactly at rangeMin or rangeMax passes; only values strictly outside fail.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Integer
        /// <summary>
        /// Check a min and max integer against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxIntegerValue(int valueToSet,
            int rangeMin,
            int rangeMax)
        {
            // Plain inclusive range test on int; equal bounds accept only that single value.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // Example: range 1 to 3; values 1, 2 and 3 pass, while 0 and 4 throw.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region UInt64
        /// <summary>
        /// Check a min and max UInt64 against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxULongValue(ulong valueToSet,
            ulong rangeMin,
            ulong rangeMax)
        {
            // Plain inclusive range test on ulong.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // Because ulong cannot be negative, a rangeMin of 0 makes the lower test always pass,
            // leaving only the upper bound.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Double
        /// <summary>
        /// Check a min and max Double against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxDoubleValue(double valueToSet,
            double rangeMin,
            double rangeMax)
        {
            // Plain inclusive range test on double.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // Every ordered comparison with NaN is false. A NaN valueToSet therefore fails neither
            // test and raises nothing, and a NaN bound gets past the inverted-range check.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Frequency
        /// <summary>
        /// Check a min and max frequency against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxFrequencyValue(Frequency valueToSet,
            Frequency rangeMin,
            Frequency rangeMax)
        {
            // Plain inclusive range test for Frequency, with no cap or floor.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // The upper test comes first; a value above rangeMax skips the lower test.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Angle
        /// <summary>
        /// Check a min and max angle against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="angleMin"></param>
        /// <param name="angleMax"></param>
        public static void CheckMinMaxAngleValue(Angle valueToSet,
            Angle angleMin,
            Angle angleMax,
            bool equalMinAngleAcceptance = true,
            bool equalMaxAngleAcceptance = true)
        {
            // Harmonize unit
            Double valueToSetValue = DataConverter.ConvertToSpecifiedUnit(valueToSet, AngleUnit.Degree);
            Double minValue = DataConverter.ConvertToSpecifiedUnit(angleMin, AngleUnit.Degree);
            Double maxValue = DataConverter.ConvertToSpecifiedUnit(angleMax, AngleUnit.Degree);                       

            // The tests from here on compare the Double degree values from the conversions, not
            // the Angle objects. An inverted range is reported under the name rangeMax.
            if (minValue > maxValue)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            // As in the linked distance check, the two bound tests run independently, and either
            // can clear the flag.
            var isValidMinMax = true;
            // With equalMaxAngleAcceptance false the maximum itself is excluded. Example: range 0
            // to 360 degrees, value 360 is rejected and 359.9 accepted.
            if (equalMaxAngleAcceptance)
            {
                if (valueToSetValue > maxValue)
                {
                    isValidMinMax = false;
                }
            }
            else
            {
                if (valueToSetValue >= maxValue)
                {
                    isValidMinMax = false;
                }
            }

            // Same inclusive or exclusive choice for the lower bound. Equal bounds with either
            // flag false leave no valid angle.
            if (equalMinAngleAcceptance)
            {
                if (valueToSetValue < minValue)
                {
                    isValidMinMax = false;
                }
            }
            else
            {
                if (valueToSetValue <= minValue)
                {
                    isValidMinMax = false;
                }
            }

            // A failure on either side raises the same exception, naming valueToSet.
            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Flow
        /// <summary>
        /// Check a min and max flow against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxFlowValue(Flow valueToSet,
            Flow rangeMin,
            Flow rangeMax)
        {
            // Plain inclusive range test for Flow, comparing through its operators.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // The upper test comes first; a value equal to either bound passes.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #region Voltage
        /// <summary>
        /// Check a min and max voltage against a given valid range
        /// </summary>
        /// <param name="valueToSet"></param>
        /// <param name="rangeMin"></param>
        /// <param name="rangeMax"></param>
        public static void CheckMinMaxVoltageValue(Voltage valueToSet,
            Voltage rangeMin,
            Voltage rangeMax)
        {
            // Plain inclusive range test for Voltage, with no cap or floor.
            if (rangeMin > rangeMax)
            {
                throw new ArgumentOutOfRangeException("rangeMax");
            }

            var isValidMinMax = true;
            // Example: range 0 to 24; 24 passes, and anything above it throws before the lower
            // test runs.
            if (valueToSet > rangeMax)
            {
                isValidMinMax = false;
            }
            else if (valueToSet < rangeMin)
            {
                isValidMinMax = false;
            }

            // Both kinds of failure raise the same exception, naming valueToSet.
            if (isValidMinMax == false)
            {
                throw new ArgumentOutOfRangeException("valueToSet");
            }
        }
        #endregion

        #endregion
    }
}
