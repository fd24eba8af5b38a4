/*
 * Joins three consecutive one-day predictions into one 72-hour series so callers can read
 * amplitudes across day boundaries. The indexer maps a flat index onto the previous, middle or
 * next day. The start date, sample spacing and per-day length come from the constructor arguments.
 * AmplitudeAtSpecificTime turns a date into an index on that flat series and, between samples,
 * interpolates linearly from two indexer reads.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using static System.FormattableString;

namespace BradeZo.TideCurrent
{
    internal sealed class Prediction72H
    {
        private readonly Prediction24H _PreviousPredictionDay;
        private readonly Prediction24H _MiddlePredictionDay;
        private readonly Prediction24H _NextPredictionDay;
        /// <summary>
        /// Sample count of the middle day; the indexer and SizeArrays treat each of the three days
        /// as having this length.
        /// </summary>
        private readonly int _ArraySizeFor24Hours;
        private readonly int _ArraySizeFor48Hours;
        private DateTime _FirstPredictionDate;
        private TimeSpan _TimeIntervalBetweenTwoData;

        public Prediction72H(Prediction24H previousAmplitudes, Prediction24H middleAmplitudes, Prediction24H nextAmplitudes, TimeSpan hoursStep)
        {
            _PreviousPredictionDay = previousAmplitudes;
            _MiddlePredictionDay = middleAmplitudes;
            _NextPredictionDay = nextAmplitudes;
            // The combined series starts with the previous day, so its first date anchors the
            // whole time range.
            _FirstPredictionDate = previousAmplitudes.FirstPredictionDate;
            _TimeIntervalBetweenTwoData = hoursStep;
            _ArraySizeFor24Hours = middleAmplitudes.Amplitudes.Length;
            _ArraySizeFor48Hours = _ArraySizeFor24Hours * 2;
        }

        public DateTime LastPredictionDate
        {
            get
            {
                // With 288 samples per day at 5 minutes, SizeArrays is 864 and the last date falls
                // 863 × 5 = 4315 minutes after the first.
                return _FirstPredictionDate.AddMinutes((SizeArrays - 1) * _TimeIntervalBetweenTwoData.TotalMinutes);
            }
        }

        public DateTime FirstPredictionDate
        {
            get
            {
                return _FirstPredictionDate;
            }
        }

        public TimeSpan TimeIntervalBetweenTwoData
        {
            get
            {
                return _TimeIntervalBetweenTwoData;
            }
        }

        public int SizeArrays
        {
            get
            {
                return _ArraySizeFor24Hours + _ArraySizeFor48Hours;
            }
        }

        public double TimeZone
        {
            get
            {
                return _MiddlePredictionDay.TimeZone;
            }
        }

        public double this[int index]
        {
            get
            {
                if (index < _ArraySizeFor24Hours)
                {
                    return _PreviousPredictionDay.Amplitudes[index];
                }
                else if (index >= _ArraySizeFor24Hours && index < _ArraySizeFor48Hours)
                {
                    return _MiddlePredictionDay.Amplitudes[index - _ArraySizeFor24Hours];
                }
                else
                {
                    // Indexes past the third day are clamped to its last sample, so an index equal
                    // to SizeArrays still returns a value.
                    index = Math.Min(index - _ArraySizeFor48Hours, _ArraySizeFor24Hours - 1);
                    return _NextPredictionDay.Amplitudes[index];
                }
            }
        }

        public double AmplitudeAtSpecificTime(DateTime date)
        {
            // Dates outside the span raise TideAndCurrentException instead of being extrapolated.
            if (date < _FirstPredictionDate || date > LastPredictionDate)
            {
                throw new TideAndCurrentException("date is out of range.");
            }

            double result = 0;
            TimeSpan dateEnd = LastPredictionDate - _FirstPredictionDate;
            TimeSpan dateStart = date - _FirstPredictionDate;
            int floorResult = (int)dateStart.TotalMinutes;
            int ceilingResult = (int)_TimeIntervalBetweenTwoData.TotalMinutes;

            // A date off a sample boundary is interpolated between the boundaries on either side.
            // For a 5-minute step and a date 12 minutes past the start, floorResult steps up to 15
            // and floorMinute is 10. floorObjective is then (12 - 10) / 5 = 0.4, so the result
            // lies 40% of the way from the lower sample to the upper.
            if (floorResult % ceilingResult != 0)
            {
                while (floorResult % ceilingResult != 0)
                {
                    floorResult++;
                }
                int floorMinute = floorResult - ceilingResult;
                double floorObjective = (dateStart.TotalMinutes - floorMinute) / ceilingResult;
                // Each index is the minute offset's fraction of the whole span times SizeArrays,
                // truncated toward zero.
                int indexMin = (int)(SizeArrays * (floorMinute / dateEnd.TotalMinutes));
                int indexMax = (int)(SizeArrays * (floorResult / dateEnd.TotalMinutes));
                double floorAmplitude = this[indexMin];
                double ceilingAmplitude = this[indexMax];
                result = (floorAmplitude + floorObjective * (ceilingAmplitude - floorAmplitude));
            }
            else
            {
                // At LastPredictionDate the fraction is 1 and the index equals SizeArrays, which
                // the indexer clamps to the final sample.
                int index = (int)(SizeArrays * (dateStart.TotalMinutes / dateEnd.TotalMinutes));
                result = this[index];
            }

            return result;
        }
    }
}
