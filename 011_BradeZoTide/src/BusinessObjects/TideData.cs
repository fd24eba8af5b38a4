/*
 * Wraps three consecutive 24-hour tide predictions (previous day, day, next day) and answers
 * questions about the tide at a UTC moment. The constructor flattens every prediction's extremes
 * into one list of low and high waters and records the overall amplitude range. The event queries
 * (nearest, highest, bracketing extremes, direction, percent) read only that list. Height lookups
 * instead pick the prediction whose calendar day matches and ask it for the height, so a moment
 * outside the three covered days yields an empty height. Nothing changes after construction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Framework;
using BradeZo.TideCurrent;
using SlackState = BradeZo.Tide.BusinessObjects.SlackState;

namespace BradeZo.Tide.BusinessObjects
{
    /// <summary>
    /// IDated lets TideCurrentDataCache reject this instance when the requested day differs from
    /// Date.
    /// </summary>
    public sealed class TideData : IDated
    {
        /// <summary>
        /// All three predictions must be non-null, because the constructor dereferences each one.
        /// </summary>
        private readonly Prediction24HTide _PreviousDayPrediction;
        private readonly Prediction24HTide _DayPrediction;
        private readonly Prediction24HTide _NextDayPrediction;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        // Optimization: Instead of calling NextDayPrediction.ExtremeCount and PreviousDayPrediction.ExtremeCount (native calls), we stores this info.
        private readonly IList<LowHighWaters> _LowHighWaters;

        /// <summary>
        /// _Min and _Max are the lowest and highest amplitudes across all three days, fixed at
        /// construction.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Distance _Min;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Distance _Max;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Date _Date;

        internal TideData(Prediction24HTide previousPredictionDayFromPCL, Prediction24HTide dayOfPredictionFromPCL, Prediction24HTide nextPredictionDayFromPCL, Date date)
        {
            _PreviousDayPrediction = previousPredictionDayFromPCL;
            _DayPrediction = dayOfPredictionFromPCL;
            _NextDayPrediction = nextPredictionDayFromPCL;
            _Date = date;

            // The capacity is the total number of extremes, so the list never grows while it is
            // filled.
            _LowHighWaters = new List<LowHighWaters>(_PreviousDayPrediction.Extreme.Count + _DayPrediction.Extreme.Count + _NextDayPrediction.Extreme.Count);

            // Entries are appended in the order previous, current, next. GetPercent pairs
            // neighbouring entries in this stored order.
            foreach (var previousDayEvent in _PreviousDayPrediction.Extreme)
            {
                // Only TideEventType.Maximum becomes High, and every other kind maps to Low.
                // Amplitude is read as metres.
                _LowHighWaters.Add(new LowHighWaters(Date.FromDateTime(previousDayEvent.UtcEventTime), (previousDayEvent.Kind == TideEventType.Maximum) ? LowHighType.High : LowHighType.Low,
                                                     previousDayEvent.TidalCoefficient, Distance.FromMeter(previousDayEvent.Amplitude)));
            }
            foreach (var dayEvent in _DayPrediction.Extreme)
            {
                _LowHighWaters.Add(new LowHighWaters(Date.FromDateTime(dayEvent.UtcEventTime), (dayEvent.Kind == TideEventType.Maximum) ? LowHighType.High : LowHighType.Low,
                                                     dayEvent.TidalCoefficient, Distance.FromMeter(dayEvent.Amplitude)));
            }
            foreach (var nextDayEvent in _NextDayPrediction.Extreme)
            {
                _LowHighWaters.Add(new LowHighWaters(Date.FromDateTime(nextDayEvent.UtcEventTime), (nextDayEvent.Kind == TideEventType.Maximum) ? LowHighType.High : LowHighType.Low,
                                                     nextDayEvent.TidalCoefficient, Distance.FromMeter(nextDayEvent.Amplitude)));
            }

            float previousDayMin;
            float previousDayMax;
            float dayMin;
            float dayMax;
            float nextDayMin;
            float nextDayMax;

            // Each call gives one day's amplitude range in metres. The three ranges are then
            // merged so that Min and Max cover all three days.
            previousPredictionDayFromPCL.GetAmplitudesMinMaxInMeters(out previousDayMin, out previousDayMax);
            dayOfPredictionFromPCL.GetAmplitudesMinMaxInMeters(out dayMin, out dayMax);
            nextPredictionDayFromPCL.GetAmplitudesMinMaxInMeters(out nextDayMin, out nextDayMax);

            _Min = Distance.FromMeter(Math.Min(Math.Min(previousDayMin, dayMin), nextDayMin));
            _Max = Distance.FromMeter(Math.Max(Math.Max(previousDayMax, dayMax), nextDayMax));
        }

        /// <summary>
        /// Samples heights from startDate to endDate inclusive, stepping by span, and drops empty
        /// heights. Example: 00:00 to 01:00 with a 30-minute span gives points at 00:00, 00:30 and
        /// 01:00.
        /// </summary>
        public List<GraphTidePoint> GetTidePoints(Date startDate, Date endDate, Duration span)
        {
            List<GraphTidePoint> points = new List<GraphTidePoint>();
            for (Date t = startDate; t <= endDate; t += span)
            {
                Distance h = this.GetHeight(t);
                if (!h.IsEmpty)
                {
                    points.Add(new GraphTidePoint(t, h));
                }
            }
            return points;
        }

        /// <summary>
        /// The error flag is set, so any reference to this member fails to compile.
        /// </summary>
        [Obsolete("Use GetDateOfHighestTide and remove this one", true)]
        public List<Date> HighTides
        {
            get { return null; }
        }

        /// <summary>
        /// Keeps high waters within min and max inclusive and sorts them by height descending.
        /// Returns the time of the first, or Date.Empty when none match. LINQ ordering is stable,
        /// so among equal heights the one stored earliest wins.
        /// </summary>
        public Date GetDateOfHighestTide(Date min, Date max)
        {
            var s = from evt in _LowHighWaters
                    where evt.LowHighType == LowHighType.High && evt.Date >= min && evt.Date <= max
                    orderby evt.Height descending
                    select evt;

            return (s.Count() > 0) ? s.First().Date : Date.Empty;
        }

        public Distance Min
        {
            get { return _Min; }
        }

        public Distance Max
        {
            get { return _Max; }
        }

        public Date Date
        {
            get { return _Date; }
        }

        /// <summary>
        /// Finds the prediction covering utcDate's calendar day and asks it for the height at that
        /// instant. The result is Distance.Empty when no prediction covers the day or the
        /// computation throws. The exception is logged rather than rethrown, so callers must test
        /// IsEmpty.
        /// </summary>
        public Distance GetHeight(Date utcDate)
        {
            Distance distance = Distance.Empty;

            try
            {
                Prediction24HTide prediction24Hour = GetPrediction24Hour(utcDate);

                if (prediction24Hour != null)
                {
                    double height = prediction24Hour.HeightMetersAtSpecificTime(utcDate.ToDateTime());
                    distance = Distance.FromMeter(height);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("TideData.GetHeight", ex);
                distance = Distance.Empty;
            }

            return distance;
        }

        [Obsolete("Was exactly the same method than 'GetHeight'. Use GetHeight in callers and remove this one", true)]
        public Distance GetSecondaryHeight(Date utcDate)
        {
            return this.GetHeight(utcDate);
        }

        /// <summary>
        /// Gives the current height as a percentage of the range between the first neighbouring
        /// pair of stored extremes that brackets utcDate. The lower of the pair maps to 0 and the
        /// higher to 100, whatever their order in time.
        /// </summary>
        public int GetPercent(Date utcDate)
        {
            try
            {
                Distance instantHeight = this.GetHeight(utcDate);
                Distance lowHeight = Distance.Empty;
                Distance highHeight = Distance.Empty;
                for (int i = 0; i < _LowHighWaters.Count - 1; i++)
                {
                    if (_LowHighWaters[i].Date <= utcDate && _LowHighWaters[i + 1].Date >= utcDate)
                    {
                        lowHeight = Mathematics.Min(_LowHighWaters[i].Height, _LowHighWaters[i + 1].Height);
                        highHeight = Mathematics.Max(_LowHighWaters[i].Height, _LowHighWaters[i + 1].Height);
                        break;
                    }
                }

                if (!lowHeight.IsEmpty && !highHeight.IsEmpty && !instantHeight.IsEmpty)
                {
                    // Example: extremes of 1 m and 5 m with a current height of 3 m give (3 - 1) /
                    // (5 - 1) = 0.5, returned as 50. The int cast truncates, so 0.499 gives 49.
                    double value = (instantHeight - lowHeight) / (highHeight - lowHeight);
                    return (int)(value * 100);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("TideData.GetPercent", ex);
            }

            // This is reached when no pair brackets utcDate, a height is empty, or an exception
            // was logged.
            return 0;
        }

        [Obsolete("Was exactly the same method than 'GetPercent'. Use GetPercent in callers and remove this one", true)]
        public int GetSecondaryPercent(Date utcDate)
        {
            return this.GetPercent(utcDate);
        }

        /// <summary>
        /// The nearest high water and the nearest low water are each found independently by
        /// absolute time distance, and their times are compared.
        /// </summary>
        public TideDirection GetDirection(Date utcDate)
        {
            try
            {
                var nearestHighWaterTime = this.GetNearestHighWater(utcDate);
                var nearestLowWaterTime = this.GetNearestLowWater(utcDate);

                if (!nearestHighWaterTime.IsEmpty && !nearestLowWaterTime.IsEmpty)
                {
                    // Example: at 10:00, with the nearest low at 08:00 and the nearest high at
                    // 14:00, the high is later, so the result is Raising. Equal times give
                    // Falling.
                    return (nearestHighWaterTime > nearestLowWaterTime) ? TideDirection.Raising : TideDirection.Falling;
                }
            }
            catch (BradeZoException)
            {
                Debug.WriteLine("No tide");
            }

            // This default covers a missing nearest event or a caught BradeZoException. Other
            // exception types propagate.
            return TideDirection.Falling;
        }

        [Obsolete("Was exactly the same method than 'GetDirection'. Use GetDirection in callers and remove this one", true)]
        public TideDirection GetSecondaryDirection(Date utcDate)
        {
            return this.GetDirection(utcDate);
        }

        // obj*ctively, we always gives 3 or 4 values
        public IList<LowHighWaters> GetLowHighWaters(Date utcDate)
        {
            // we search the nearest values found before and after the utcdate
            // There's always a low in the last prediction, and a low put in the first prediction which takes the last slack value (for last low)
            // Same for high
            LowHighWaters lastHigh = null;
            LowHighWaters futureHigh = null;
            LowHighWaters lastLow = null;
            LowHighWaters futureLow = null;
            // A single pass keeps, for each kind, the latest extreme at or before utcDate and the
            // earliest one after it. An extreme exactly at utcDate counts as past.
            foreach (var waters in _LowHighWaters)
            {
                if (waters.LowHighType == LowHighType.High)
                {
                    if (waters.Date <= utcDate)
                    {
                        if (lastHigh == null || lastHigh.Date < waters.Date)
                        {
                            lastHigh = waters;
                        }
                    }
                    else
                    {
                        if (futureHigh == null || futureHigh.Date > waters.Date)
                        {
                            futureHigh = waters;
                        }
                    }
                }
                else
                {
                    if (waters.Date <= utcDate)
                    {
                        if (lastLow == null || lastLow.Date < waters.Date)
                        {
                            lastLow = waters;
                        }
                    }
                    else
                    {
                        if (futureLow == null || futureLow.Date > waters.Date)
                        {
                            futureLow = waters;
                        }
                    }
                }
            }

            // Holds up to four entries, leaving out any side with no match, sorted by time.
            // Example: at 10:00, with highs at 06:00 and 18:30 and lows at 00:10 and 12:20, the
            // order is 00:10 L, 06:00 H, 12:20 L, 18:30 H.
            var result = new List<LowHighWaters>(4);
            if (lastHigh != null) { result.Add(lastHigh); }
            if (lastLow != null) { result.Add(lastLow); }
            if (futureHigh != null) { result.Add(futureHigh); }
            if (futureLow != null) { result.Add(futureLow); }
            return result.OrderBy(item => item.Date).ToList();
        }

        [Obsolete("Was exactly the same method than 'GetLowHighWaters'. Use GetLowHighWaters in callers and remove this one", true)]
        public IList<LowHighWaters> GetSecondaryLowHighWaters(Date utcDate)
        {
            return this.GetLowHighWaters(utcDate);
        }

        public Date GetNearestHighWater(Date utcDate)
        {
            // The winner may be past or future, since only the absolute time distance counts. The
            // result is Date.Empty when no high water is stored. GetNearestLowWater does the same
            // for lows.
            LowHighWaters nearest = (from lh in _LowHighWaters
                                     where lh.LowHighType == LowHighType.High
                                     orderby (utcDate - lh.Date).AbsoluteDuration
                                     select lh).FirstOrDefault();

            return (nearest == null) ? Date.Empty : nearest.Date;
        }

        public Date GetNearestLowWater(Date utcDate)
        {
            LowHighWaters nearest = (from lh in _LowHighWaters
                                     where lh.LowHighType == LowHighType.Low
                                     orderby (utcDate - lh.Date).AbsoluteDuration
                                     select lh).FirstOrDefault();

            return (nearest == null) ? Date.Empty : nearest.Date;
        }

        [Conditional("DEBUG")]
        private static void ThrowIfNull(Prediction24HTide prediction)
        {
            if (prediction == null)
            {
                throw new ArgumentNullException("prediction");
            }
        }

        /// <summary>
        /// Compares utcDate's calendar day with the first and last prediction dates of each
        /// prediction. Returns the first match, or null when none match.
        /// </summary>
        private Prediction24HTide GetPrediction24Hour(Date utcDate)
        {
            // Optimization: no need to check hours as each Prediction24HTide is always centered on 12h00.

            DateTime dt = utcDate.ToDateTime().Date;

            // The requested day is checked first, then the previous day, then the next day. If two
            // predictions share a boundary day, the earlier check wins.
            if ((_DayPrediction.FirstPredictionDate.Date == dt) || (dt == _DayPrediction.LastPredictionDate.Date))
            {
                return this._DayPrediction;
            }

            if ((_PreviousDayPrediction.FirstPredictionDate.Date == dt) || (dt == _PreviousDayPrediction.LastPredictionDate.Date))
            {
                return this._PreviousDayPrediction;
            }

            if ((_NextDayPrediction.FirstPredictionDate.Date == dt) || (dt == _NextDayPrediction.LastPredictionDate.Date))
            {
                return this._NextDayPrediction;
            }

            return null;
        }
    }
}
