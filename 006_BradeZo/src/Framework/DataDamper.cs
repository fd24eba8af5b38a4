/*
 * Smooths a stream of readings of one struct type T over a sliding time window. DampIt first
 * rejects values that the DataValidator marks as invalid. It then keeps dated samples in Buffer
 * and returns a weighted average in which newer samples count more; the first samples, and all
 * samples when the duration is zero, pass through unchanged. The constructor maps T once to a
 * DampingCase, and DampDataAndRemoveObsoleteFromBuffer uses it to choose numeric or atomic
 * averaging; both paths drop samples older than the window. LatestDampedValue holds the last
 * result and its reception date, so repeated calls and earlier reference dates can be detected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Framework
{
    /// <summary>
    /// The debugger shows each instance by its Id, while the _Id field itself is hidden from the
    /// debugger's member view.
    /// </summary>
    [DebuggerDisplay("{Id}")]
    public sealed class DataDamper<T> : IDataDamper where T : struct
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _Id;

        /// <summary>
        /// Supplies both the validity test and the invalid sentinel that DampIt returns when a
        /// reading fails or averaging can't produce a value.
        /// </summary>
        private readonly DataValidator<T> _DataValidator;

        /// <summary>
        /// Fixed from T in the constructor; it selects the averaging path.
        /// </summary>
        private readonly DampingCase _DampingCase;

        /// <summary>
        /// Width of the averaging window; zero turns damping off.
        /// </summary>
        private Duration _DampingDuration;

        #endregion // Private fields

        #region Properties

        public string Id
        {
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// Dated samples in insertion order. They are pruned only while averaging, and Reset
        /// replaces the list with an empty one.
        /// </summary>
        private List<DatedData2> Buffer { get; set; }

        /// <summary>
        /// Last value returned by DampIt together with its reception date, or null after Reset.
        /// Later calls compare against it to detect repeats and earlier reference dates.
        /// </summary>
        private DatedData2 LatestDampedValue { get; set; }


        private object PreviousData { get; set; }

        private Date PreviousUtcReception { get; set; }

        private object ActualData { get; set; }

        private Date ActualUtcReception { get; set; }

        private Duration[] LastIntervals { get; set; }

        #endregion // Properties


        #region Constructor

        /// <summary>
        /// Rejects an empty or negative duration and any T that GetDampingCase can't map, so every
        /// instance has a valid damping case. Zero is accepted and means pass-through, and a null
        /// id is replaced by a fixed placeholder text.
        /// </summary>
        public DataDamper(string id, Duration dampingDuration, DataValidator<T> dataValidator)
        {
            if (dampingDuration.IsEmpty || dampingDuration < Duration.Zero)
            {
                throw new ArgumentOutOfRangeException("dampingDuration");
            }

            var lDampingCase = GetDampingCase(typeof(T));
            if (!lDampingCase.HasValue)
            {
                throw new ArgumentOutOfRangeException("invalidValue");
            }

            _DampingDuration = dampingDuration;
            _DampingCase = lDampingCase.Value;
            _Id = id ?? "y'a pas d'ID ! J'espère qu'il y a du pétrole...";
            _DataValidator = dataValidator;

            // Reset creates the buffer; without it the first DampIt would fail on a null Buffer.
            Reset();
        }

        #endregion // Constructor


        #region Methods


        /// <summary>
        /// Set the new damping duration
        /// </summary>
        /// <param name="dampingDuration">New damping duration</param>
        public void SetDampingDuration(Duration dampingDuration)
        {
            // Unlike the constructor, this doesn't check the value. Setting zero makes DampIt
            // return valid readings untouched, and the existing buffer is kept and used again if a
            // non-zero duration is set later.
            _DampingDuration = dampingDuration;
        }


        /// <summary>
        /// Damps the data
        /// </summary>
        /// <param name="value">New data to damp</param>
        /// <param name="utcReception">The date of reception of the data</param>
        /// <returns>Damped value</returns>
        public object DampIt(object value, Date utcReception)
        {
            // Uses the current time as the reference date, so sample ages are measured from now.
            return this.DampIt(value, utcReception, Date.UtcNow);
        }


        /// <summary>
        /// Damps the data
        /// </summary>
        /// <param name="value">New data to damp</param>
        /// <param name="utcReception">The date of reception of the data</param>
        /// <param name="referenceDate">The date of the data to damp, to use as a referece for applying the proper weight</param>
        /// <returns>Damped value</returns>
        public object DampIt(object value, Date utcReception, Date referenceDate)
        {
            // An empty reception date is rejected before anything else, even for readings that
            // would be invalid.
            if (utcReception.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("utcReception");
            }

            // Returned as is when the reading fails validation.
            object result = _DataValidator.InvalidValue;
            // Unboxing needs the exact type: a boxed int given to a double damper throws
            // InvalidCastException, and null throws NullReferenceException, both before
            // validation.
            var castedValue = (T)value;
            if (_DataValidator.IsValidValue(castedValue))
            {
                // With a zero duration, valid readings go straight back and nothing is buffered.
                if (_DampingDuration == Duration.Zero)
                {
                    return value;
                }

                if (LatestDampedValue != null)
                {
                    // A reference date earlier than the last result's date restarts the history:
                    // the buffer is emptied, and this reading becomes both its single sample and
                    // the result.
                    if (LatestDampedValue.Date > referenceDate)
                    {
                        Reset();
                        LatestDampedValue = new DatedData2(value, utcReception);
                        Buffer.Add(LatestDampedValue);
                        return value;
                    }
                    // A call with the same reception date as the last result returns that result
                    // again; the new reading is neither buffered nor averaged.
                    if (LatestDampedValue.Date == utcReception)
                    {
                        return LatestDampedValue.Value;
                    }
                }
                // Warm-up: the first two samples after construction or Reset are stored under
                // their reception date and returned raw. For example, readings 10 and 20 come back
                // as 10 and 20, and only the third call averages. The same happens whenever
                // pruning has left fewer than two samples.
                if (Buffer.Count < 2)
                {
                    LatestDampedValue = new DatedData2(value, utcReception);
                    Buffer.Add(LatestDampedValue);
                    return value;
                }
                // From here on, samples are dated with the reference date, not the reception date.
                // The new sample is added before averaging, so it always takes part.
                Buffer.Add(new DatedData2(value, referenceDate));
                // Averaging also removes samples older than the window; any failure there yields
                // the invalid sentinel.
                result = DampDataAndRemoveObsoleteFromBuffer(Buffer, this._DampingCase, referenceDate, this._DampingDuration, this._DataValidator.InvalidValue);
                // Stored under the reception date so the check above can recognise a repeated
                // call.
                LatestDampedValue = new DatedData2(result, utcReception);
            }
            return result;
        }



        #endregion // Methods

        #region Private methods

        /// <summary>
        /// Empties the history; used at construction and when a reference date goes backwards.
        /// </summary>
        private void Reset()
        {
            Buffer = new List<DatedData2>();
            LatestDampedValue = null;
        }

        /// <summary>
        /// Immutable pair of a boxed reading and its date. It keeps default reference equality, so
        /// Buffer.Remove removes exactly the instance passed.
        /// </summary>
        private sealed class DatedData2
        {
            public DatedData2(object value, Date date)
            {
                this.Value = value;
                this.Date = date;
            }

            public object Value { get; private set; }

            public Date Date { get; private set; }
        }

        /// <summary>
        /// One member per supported quantity type, plus NumericType, which covers the ten primitive
        /// numeric types.
        /// </summary>
        private enum DampingCase
        {
            Acceleration,
            Angle,
            AngularSpeed,
            Distance,
            Duration,
            Flow,
            Frequency,
            Mass,
            Percentage,
            Pressure,
            Speed,
            TemperatureDelta,
            Voltage,
            Volume,
            NumericType,
        }

        /// <summary>
        /// Returns null for any other type, such as decimal, Date, Position or Temperature, and the
        /// constructor then rejects it, even though DataValidator accepts the last three.
        /// </summary>
        private static DampingCase? GetDampingCase(Type type)
        {
            var result = default(DampingCase?);
            if (type == typeof(Byte) ||
                type == typeof(SByte) ||
                type == typeof(Int16) ||
                type == typeof(UInt16) ||
                type == typeof(Int32) ||
                type == typeof(UInt32) ||
                type == typeof(Int64) ||
                type == typeof(UInt64) ||
                type == typeof(Single) ||
                type == typeof(Double))
            {
                result = DampingCase.NumericType;
            }
            else if (type == typeof(Acceleration))
            {
                result = DampingCase.Acceleration;
            }
            else if (type == typeof(Angle))
            {
                result = DampingCase.Angle;
            }
            else if (type == typeof(AngularSpeed))
            {
                result = DampingCase.AngularSpeed;
            }
            else if (type == typeof(Distance))
            {
                result = DampingCase.Distance;
            }
            else if (type == typeof(Duration))
            {
                result = DampingCase.Duration;
            }
            else if (type == typeof(Flow))
            {
                result = DampingCase.Flow;
            }
            else if (type == typeof(Frequency))
            {
                result = DampingCase.Frequency;
            }
            else if (type == typeof(Mass))
            {
                result = DampingCase.Mass;
            }
            else if (type == typeof(Percentage))
            {
                result = DampingCase.Percentage;
            }
            else if (type == typeof(Pressure))
            {
                result = DampingCase.Pressure;
            }
            else if (type == typeof(Speed))
            {
                result = DampingCase.Speed;
            }
            else if (type == typeof(TemperatureDelta))
            {
                result = DampingCase.TemperatureDelta;
            }
            else if (type == typeof(Voltage))
            {
                result = DampingCase.Voltage;
            }
            else if (type == typeof(Volume))
            {
                result = DampingCase.Volume;
            }
            return result;
        }

        private static object DampDataAndRemoveObsoleteFromBuffer(List<DatedData2> buffer, DampingCase dampingCase, Date utcNow, Duration dampingDuration, object defaultValue)
        {
            try
            {
                // Each case unboxes the sentinel to the type it was stored as; this holds because
                // the case was derived from T.
                switch (dampingCase)
                {
                    case DampingCase.Acceleration:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Acceleration)defaultValue);
                    case DampingCase.Angle:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Angle)defaultValue);
                    case DampingCase.AngularSpeed:
                        return DampAtomic(buffer, utcNow, dampingDuration, (AngularSpeed)defaultValue);
                    case DampingCase.Distance:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Distance)defaultValue);
                    case DampingCase.Duration:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Duration)defaultValue);
                    case DampingCase.Flow:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Flow)defaultValue);
                    case DampingCase.Frequency:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Frequency)defaultValue);
                    case DampingCase.Mass:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Mass)defaultValue);
                    case DampingCase.Percentage:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Percentage)defaultValue);
                    case DampingCase.Pressure:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Pressure)defaultValue);
                    case DampingCase.Speed:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Speed)defaultValue);
                    case DampingCase.TemperatureDelta:
                        return DampAtomic(buffer, utcNow, dampingDuration, (TemperatureDelta)defaultValue);
                    case DampingCase.Voltage:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Voltage)defaultValue);
                    case DampingCase.Volume:
                        return DampAtomic(buffer, utcNow, dampingDuration, (Volume)defaultValue);
                    case DampingCase.NumericType:
                        // Primitive types go through double arithmetic instead of the atomic
                        // calculator.
                        return DampNumeric(buffer, utcNow, dampingDuration, defaultValue);
                }
            }
            catch (InvalidOperationException)
            {
                // Could not divide 0 per 0
            }
            // Reached after an InvalidOperationException from either averaging path, including
            // those that wrap other failures.
            return defaultValue;
        }

        #endregion // Private methods

        #region Private static methods

        /// <summary>
        /// Weight grows with the square of the time left in the window. With a 1000 ms window, a
        /// sample 400 ms old gets 600*600+1 = 360001, a fresh one 1000001, and one exactly 1000 ms
        /// old still gets 1; anything older gets null.
        /// </summary>
        private static double? ComputeWeight(Date date, Date utcNow, Duration dampingDuration)
        {
            double? result = default(double?);
            var distance = utcNow - date;
            if (distance <= dampingDuration)
            {
                var inPoints = (dampingDuration - distance).TotalMilliseconds;
                // The +1 keeps the weight positive at the window edge. A sample dated after utcNow
                // has a negative distance and gets a larger weight than a fresh sample.
                result = inPoints * inPoints + 1;
            }
            return result;
        }

        private static object DampNumeric(List<DatedData2> buffer, Date utcNow, Duration dampingDuration, object defaultValue)
        {
            try
            {
                double? sum = default(double?);
                double? sumWeight = default(double?);

                // Walking backwards lets entries be removed without shifting the indices not yet
                // visited.
                for (int index = buffer.Count - 1; index >= 0; index--)
                {
                    double? lWeight = ComputeWeight(buffer[index].Date, utcNow, dampingDuration);
                    if (!lWeight.HasValue)
                    {
                        // Expired samples leave the buffer here, so averaging also shortens the
                        // history.
                        buffer.Remove(buffer[index]);
                    }
                    else
                    {
                        var valueToAdd = (double)lWeight * Convert.ToDouble(buffer[index].Value);
                        sum = valueToAdd + (sum.HasValue ? sum.Value : 0d);
                        sumWeight = lWeight + (sumWeight.HasValue ? sumWeight.Value : 0d);
                    }
                }
                // If every sample expired, nothing was summed and the sentinel is returned.
                if (sum.HasValue && sumWeight.HasValue && sumWeight.Value > 0d)
                {
                    // Convert.ChangeType rounds for integral T, with halves going to the even
                    // neighbour. Weights 1 and 3 on readings 10 and 20 give 70/4 = 17.5, returned
                    // as 18 for int. A result outside T's range throws OverflowException, which is
                    // wrapped below.
                    return (T)Convert.ChangeType(sum.Value / sumWeight.Value, typeof(T));
                }
                return defaultValue;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Wrapping into InvalidOperationException lets the caller's catch turn any failure
                // into the sentinel.
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Uses the same pruning and weighting as DampNumeric, but leaves the average to Calculator
        /// and the type's own arithmetic. The weighted list is built newest first.
        /// </summary>
        private static TAtomicData DampAtomic<TAtomicData>(List<DatedData2> buffer, Date utcNow, Duration dampingDuration, TAtomicData defaultValue)
            where TAtomicData : struct, IAtomicData, IDivisible<double, TAtomicData>, IAdditionable<TAtomicData, TAtomicData>, IMultipliable<double, TAtomicData>
        {
            try
            {
                var weightedList = new List<WeightedData<TAtomicData>>();
                for (int index = buffer.Count - 1; index >= 0; index--)
                {
                    double? lWeight = ComputeWeight(buffer[index].Date, utcNow, dampingDuration);
                    if (!lWeight.HasValue)
                    {
                        buffer.Remove(buffer[index]);
                    }
                    else
                    {
                        // The cast matches because every buffered value passed the unboxing to T
                        // in DampIt.
                        weightedList.Add(new WeightedData<TAtomicData>((TAtomicData)buffer[index].Value, lWeight.Value));
                    }
                }
                try
                {
                    // An BradeZoException from the calculator, such as for an empty list, makes
                    // the method fall back to the default value.
                    return Calculator.ComputeAverageWeightedData<TAtomicData>(weightedList);
                }
                catch (BradeZoException)
                {
                }
                return defaultValue;
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Wrapped for the same reason as in DampNumeric.
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        #endregion // Private static methods
    }
}
