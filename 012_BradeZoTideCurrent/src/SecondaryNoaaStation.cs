/*
 * Derives a 24-hour tide curve for a secondary station from a primary station's prediction, using
 * separate time and height offsets for high and low water. PredictionCalculation first turns the
 * primary extrema into secondary extrema, then chains the filtered secondary extrema into
 * consecutive intervals. For each of 288 five-minute steps it finds the interval around the time
 * and maps the elapsed fraction back to the primary time axis by removing the offsets. It then
 * samples the primary curve at that time and rescales the height between the secondary extrema.
 * The offsets read by every step are fixed once in the constructor, and SwCorrections is a small
 * holder that converts two angles to radians.
 */
using System;
using System.Linq;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Exposes station metadata through explicit ISecondaryStation members and computes predictions
    /// from primary data passed in on each call; apart from the offsets, no state is kept between
    /// calls.
    /// </summary>
    internal sealed class SecondaryNoaaStation : CalculationModuleForSecondaryStation, ISecondaryStation
    {
        /// <summary>
        /// 288 samples at five minutes each cover exactly 24 hours (24 × 60 / 5).
        /// </summary>
        private const int ARRAY_SIZE_FOR_PREDICTIONS = 288;
        /// <summary>
        /// Spacing between samples; despite the name it holds five minutes, and it is also handed
        /// to Prediction24H so the result carries its own step.
        /// </summary>
        private readonly System.TimeSpan _HoursStep;
        private readonly OffsetsNoaa _OffsetsNoaa;

        public SecondaryNoaaStation(SecondaryStationData secondaryStationData)
        {
            _HoursStep = System.TimeSpan.FromMinutes(5);
            Id = secondaryStationData.Id;
            ((ISecondaryStation)this).Name = secondaryStationData.DataName;
            ((ISecondaryStation)this).TimeZone = secondaryStationData.DataTimezone;
            ((ISecondaryStation)this).LatitudeDegree = secondaryStationData.DataLatitude;
            ((ISecondaryStation)this).LongitudeDegree = secondaryStationData.DataLongitude;
            IsAdmiralty = secondaryStationData.IsAdmiralty;
            ((ISecondaryStation)this).PrimaryStationId = secondaryStationData.ReferenceStation;
            _OffsetsNoaa = secondaryStationData.OffsetsNoaa;

            if (_OffsetsNoaa != null)
            {
                // Multipliers of zero or less become 1 because InterpolationOfHeight divides by
                // them to turn secondary heights back into primary ones; the change is written
                // into the offsets object itself.
                if (_OffsetsNoaa.HeightMultiplyOffsetHigh <= 0) _OffsetsNoaa.HeightMultiplyOffsetHigh = 1;
                if (_OffsetsNoaa.HeightMultiplyOffsetLow <= 0) _OffsetsNoaa.HeightMultiplyOffsetLow = 1;
            }
        }

        public int Id { get; set; }
        public bool IsAdmiralty { get; set; }

        #region ISecondaryStation

        /// <summary>
        /// These are explicit interface implementations, so they can only be set through a cast to
        /// ISecondaryStation, as the constructor does.
        /// </summary>
        string ISecondaryStation.Name { get; set; }
        double ISecondaryStation.LatitudeDegree { get; set; }
        double ISecondaryStation.LongitudeDegree { get; set; }
        double ISecondaryStation.TimeZone { get; set; }
        int ISecondaryStation.PrimaryStationId { get; set; }

        #endregion ISecondaryStation

        /// <summary>
        /// Calculation of the prediction for the tide gauge.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="primaryTideStationPredictions">The primary tide station predictions.</param>
        /// <param name="listExtremaPrimaryStation">The list extrema primary station.</param>
        /// <returns></returns>
        public Prediction24H PredictionCalculation(DateTime date, Prediction72H primaryTideStationPredictions, System.Collections.Generic.ICollection<TideEvent> listExtremaPrimaryStation)
        {
            var result = new float[ARRAY_SIZE_FOR_PREDICTIONS];
            // dataHourTime advances by _HoursStep per sample from exactly date, so result[i] is
            // the height at date plus 5·i minutes.
            DateTime dataHourTime = date;

            // The secondary extrema keep the order of the primary ones and also feed the
            // TidalExtreme of the result.
            System.Collections.Generic.ICollection<TideEvent> listExtremaAmended = ApplyTimeAndHeightDifferencesOnPrimaryExtremaToFindExtremeOfSecondary(listExtremaPrimaryStation);
            System.Collections.Generic.ICollection<TideEventInterval> listEventIntervalOfExtrema = GetEventIntervalsOfExtremaForSecondaryStation(listExtremaAmended, date);

            for (int indexDataHour = 0; indexDataHour < ARRAY_SIZE_FOR_PREDICTIONS; indexDataHour++)
            {
                // Times before the first or after the last extremum get a synthetic interval, so
                // every sample has bounds.
                TideEventInterval eventIntervalOfExtremaPrimary = FindIntervalForCurrentTime(dataHourTime, listEventIntervalOfExtrema, date);

                // ref point is at min.
                TimeSpan timeFromEvent = dataHourTime - eventIntervalOfExtremaPrimary.MinLimit.UtcEventTime;

                // Interval length in hours. Example: a low at 10:00 and a high at 16:00 give 6,
                // and a sample at 11:30 gives the fraction 1.5 / 6 = 0.25 on the next line.
                double absTimeIntervalHours = Math.Abs((eventIntervalOfExtremaPrimary.MaxLimit.UtcEventTime - eventIntervalOfExtremaPrimary.MinLimit.UtcEventTime).TotalHours);
                double dataPercentFloatingType = timeFromEvent.TotalHours / absTimeIntervalHours;

                // ref point is at min.
                DateTime dateAmended = FindDateAmended(eventIntervalOfExtremaPrimary, dataPercentFloatingType);
                // The primary curve is read at the offset-corrected time, which can fall before or
                // after the prediction day because the offsets shift it.
                double valuePrimaryStation = primaryTideStationPredictions.AmplitudeAtSpecificTime(dateAmended);
                // MinLimit.Kind tells InterpolationOfHeight whether the interval rises from a low
                // or falls from a high.
                double value = InterpolationOfHeight(valuePrimaryStation, eventIntervalOfExtremaPrimary.MinLimit.Kind, eventIntervalOfExtremaPrimary);

                result[indexDataHour] = (float)value;
                dataHourTime = dataHourTime.Add(_HoursStep);
            }

            // Locates the secondary extrema that border the prediction day.
            FindExtremesNearPredictionDayForTidalGauges(date, listExtremaAmended,
                out TideEvent lastExtremeOfPreviousPredictionDay,
                out TideEvent firstExtremeOfNextPredictionDay);

            var tidalExtreme = new TidalExtreme(listExtremaAmended, date);

            // Prediction for a tide gauge.
            Prediction24H prediction24H = new Prediction24H(date, result, tidalExtreme, _HoursStep, primaryTideStationPredictions.TimeZone);

            return prediction24H;
        }

        /// <summary>
        /// Applies the time and height differences on primary extrema to find extreme of secondary.
        /// </summary>
        /// <param name="extremaPrimaryStation">The extrema primary station.</param>
        /// <returns></returns>
        private System.Collections.Generic.ICollection<TideEvent> ApplyTimeAndHeightDifferencesOnPrimaryExtremaToFindExtremeOfSecondary(System.Collections.Generic.IEnumerable<IEventTide> extremaPrimaryStation)
        {
            System.Collections.Generic.List<TideEvent> ret = new System.Collections.Generic.List<TideEvent>();
            // The starting values let the first high, the first low and the first event time
            // through unclamped.
            double heightMax = double.MaxValue;
            double heightMin = double.MinValue;
            DateTime oldestDate = DateTime.MinValue;

            foreach (IEventTide t in extremaPrimaryStation)
            {
                // Highs use the high-water offsets; every other kind uses the low-water ones.
                double heightMultiply = t.Kind == TideEventType.Maximum ? _OffsetsNoaa.HeightMultiplyOffsetHigh : _OffsetsNoaa.HeightMultiplyOffsetLow;
                double heightAdd = t.Kind == TideEventType.Maximum ? _OffsetsNoaa.HeightAddOffsetHigh : _OffsetsNoaa.HeightAddOffsetLow;
                TimeSpan timeOffset = t.Kind == TideEventType.Maximum ? TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetHighHours) : TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetLowHours);

                // Example: a primary high of 2.0 with multiplier 1.1 and add 0.2 gives 2.0 × 1.1 +
                // 0.2 = 2.4.
                double heightSecondary = (t.Amplitude) * heightMultiply + heightAdd;

                // A high is raised to at least the last low, and a low is lowered to at most the
                // last high, so adjacent extrema cannot cross after the offsets are applied.
                if (t.Kind == TideEventType.Maximum)
                {
                    heightSecondary = Math.Max(heightSecondary, heightMin);
                    heightMax = heightSecondary;
                }
                else
                {
                    heightSecondary = Math.Min(heightSecondary, heightMax);
                    heightMin = heightSecondary;
                }

                DateTime dateSecondary = t.UtcEventTime.Add(timeOffset);
                // Different high and low offsets can move an event before its predecessor.
                // Clamping keeps the times non-decreasing: a high at 12:00 + 2 h = 14:00 followed
                // by a low at 13:30 − 1 h = 12:30 becomes 14:00.
                if (dateSecondary < oldestDate)
                {
                    dateSecondary = oldestDate;
                }
                oldestDate = dateSecondary;

                // Tidal coefficient and kind carry over unchanged.
                TideEvent secondaryExtrema = new TideEvent(dateSecondary, heightSecondary, t.TidalCoefficient, t.Kind);
                ret.Add(secondaryExtrema);
            }
            return ret;
        }

        /// <summary>
        /// Pairs each filtered extremum with the next one, so n extrema give n − 1 intervals, each
        /// running from the earlier event to the later. With fewer than two extrema the list is
        /// empty, and First() and Last() in FindIntervalForCurrentTime then throw.
        /// </summary>
        private static System.Collections.Generic.ICollection<TideEventInterval> GetEventIntervalsOfExtremaForSecondaryStation(System.Collections.Generic.IEnumerable<TideEvent> extremaAmended, DateTime date)
        {
            bool isFirstElement = true;
            IEventTide prev = null;
            System.Collections.Generic.List<TideEventInterval> ret = new System.Collections.Generic.List<TideEventInterval>();
            //The reason for these filter is algo has problem to get interval of event if extremeList has wrong order
            System.Collections.Generic.IEnumerable<IEventTide> extremaListFiltered = CalculationModuleForSecondaryStation.FiltreExtremaForEventInterval(extremaAmended, date);
            foreach (IEventTide current in extremaListFiltered)
            {
                // The first element only seeds prev and produces no interval.
                if (isFirstElement)
                {
                    prev = current;
                    isFirstElement = false;
                }
                else
                {
                    ret.Add(new TideEventInterval { MinLimit = prev, MaxLimit = current });
                    prev = current;
                }
            }
            return ret;
        }

        private static TideEventInterval FindIntervalForCurrentTime(DateTime dataHourTime,
            System.Collections.Generic.ICollection<TideEventInterval> listEventIntervalOfExtrema,
            DateTime predictionDate)
        {
            // Find the interval containing dataHourTime
            TideEventInterval eventIntervalOfExtrema;
            // The intervals are in time order, so the first and last ones bound the covered span.
            TideEventInterval boundMax = listEventIntervalOfExtrema.Last();
            TideEventInterval boundMin = listEventIntervalOfExtrema.First();

            //  boundMax - dataHourTime
            if (dataHourTime > boundMax.MaxLimit.UtcEventTime)
            {
                // The first interval's length is reused as the guessed length of the next
                // interval. Example: with 6 h and a last extremum at 20:00, the synthetic event
                // lands at 02:00 the next day.
                TimeSpan min2MaxTimeInterval = boundMin.MaxLimit.UtcEventTime - boundMin.MinLimit.UtcEventTime;

                //This is somehow a hack to fix a problem with tidal station that have high tide and low tide of uneven value, this hack is made to
                // extrapolate date of the end of the next tide interval.
                DateTime endDateTideEndOfIntervalExtrapolated = boundMax.MaxLimit.UtcEventTime.AddHours(min2MaxTimeInterval.TotalHours);
                // If the guess still ends before the prediction date, the end moves to two days
                // after that date, which puts every sample of the day inside the new interval.
                if (endDateTideEndOfIntervalExtrapolated < predictionDate)
                {
                    endDateTideEndOfIntervalExtrapolated = predictionDate.AddDays(2);
                }

                //Take last two extrema and deduce next extremas are daily.
                TideEvent newEvent = new TideEvent(endDateTideEndOfIntervalExtrapolated, boundMax.MinLimit.Amplitude, boundMax.MinLimit.TidalCoefficient, boundMax.MinLimit.Kind);

                // The synthetic event copies the kind, amplitude and coefficient of the last
                // interval's start, repeating the extremum before the last. The new interval runs
                // from the last real extremum to that event.
                TideEventInterval endeventOfExtrema = new TideEventInterval { MinLimit = boundMax.MaxLimit, MaxLimit = newEvent };
                eventIntervalOfExtrema = endeventOfExtrema;
            }
            //boundMin - dataHourTime
            else if (dataHourTime < boundMin.MinLimit.UtcEventTime)
            {
                // This mirrors the case above going backwards. A synthetic event is placed one
                // first-interval length before the first extremum, or two days before the
                // prediction date if that would still lie after it, and it copies the first
                // interval's end.
                TimeSpan max2MinTimeInterval = boundMin.MaxLimit.UtcEventTime - boundMin.MinLimit.UtcEventTime;

                //This is somehow a hack to fix a problem with tidal station that have high tide and low tide of uneven value, this hack is made to
                // extrapolate date of the start of the previous tide interval.
                DateTime startDateTideEndOfIntervalExtrapolated = boundMin.MinLimit.UtcEventTime.AddHours(-max2MinTimeInterval.TotalHours);
                if (startDateTideEndOfIntervalExtrapolated > predictionDate)
                {
                    startDateTideEndOfIntervalExtrapolated = predictionDate.AddDays(-2);
                }
                //Take last two extrema and deduce next extremas are daily.
                TideEvent newEvent = new TideEvent(startDateTideEndOfIntervalExtrapolated, boundMin.MaxLimit.Amplitude, boundMin.MaxLimit.TidalCoefficient, boundMin.MaxLimit.Kind);
                TideEventInterval innereventOfExtrema = new TideEventInterval { MinLimit = newEvent, MaxLimit = boundMin.MinLimit };
                eventIntervalOfExtrema = innereventOfExtrema;
            }
            else
            {
                // Every interval is scanned, and the last one whose IsInclusive accepts the time
                // is kept; null is returned if none does.
                eventIntervalOfExtrema = null;
                foreach (TideEventInterval current in listEventIntervalOfExtrema)
                {
                    if (current.IsInclusive(dataHourTime))
                    {
                        eventIntervalOfExtrema = current;
                    }
                }
            }

            return eventIntervalOfExtrema;
        }

        /// <summary>
        /// Maps a fraction of a secondary interval onto the matching primary interval. Both limits
        /// are moved back by their own time offsets, and the result is the primary start plus
        /// percent of the primary duration.
        /// </summary>
        private DateTime FindDateAmended(TideEventInterval eventIntervalOfExtrema, double percent)
        {
            DateTime func_ret;

            // Second interpolation method:
            // ref point is at min.

            if (eventIntervalOfExtrema.MaxLimit.Kind == TideEventType.Maximum)
            {
                // Rising interval, from a low to a high. Example: a secondary low at 10:00 with
                // low offset 1 h and a high at 16:00 with high offset 0.5 h give a primary span of
                // 09:00 to 15:30, or 6.5 h. A percent of 0.25 yields 09:00 + 1.625 h = 10:37:30.
                double absDeltaTime = Math.Abs((
                    (eventIntervalOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetHighHours))
                    - (eventIntervalOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetLowHours))).TotalHours);

                // ref point is at min.
                func_ret = eventIntervalOfExtrema.MinLimit.UtcEventTime
                    - TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetLowHours)
                    + TimeSpan.FromHours(percent * absDeltaTime);
            }
            else
            {
                // Falling interval, from a high to a low, so the high and low offsets swap roles.
                double absDeltaTime = Math.Abs((
                    (eventIntervalOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetLowHours))
                    - (eventIntervalOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetHighHours))).TotalHours);
                // ref point is at min.
                func_ret = eventIntervalOfExtrema.MinLimit.UtcEventTime
                    - TimeSpan.FromHours(_OffsetsNoaa.TimeOffsetHighHours)
                    + TimeSpan.FromHours(percent * absDeltaTime);
            }
            return func_ret;
        }

        /// <summary>
        /// Carries the primary height's position between the primary extrema over to the secondary
        /// extrema. The primary extremum heights are recovered by inverting secondary = primary ×
        /// multiply + add, and the ratio of the two height ranges converts the distance from the
        /// interval start.
        /// </summary>
        private double InterpolationOfHeight(double valuePrimaryStation, TideEventType firstExtremaType, TideEventInterval eventIntervalOfExtremaSecondary)
        {
            double absHeightSecondaryEOI = Math.Abs(eventIntervalOfExtremaSecondary.MaxLimit.Amplitude - eventIntervalOfExtremaSecondary.MinLimit.Amplitude);

            // First height interpolation: based on a linear transformation.
            if (firstExtremaType == TideEventType.Minimum)
            {
                // Rising case. Example: secondary low 1.2 and high 3.6, with primary low 1.0 and
                // high 3.0. A primary value of 2.0 is 1.0 above the low; scaled by 2.4 / 2.0 that
                // becomes 1.2, giving 2.4.
                double absSrcHeight = Math.Abs((
                eventIntervalOfExtremaSecondary.MinLimit.Amplitude - _OffsetsNoaa.HeightAddOffsetLow) / _OffsetsNoaa.HeightMultiplyOffsetLow
                - (eventIntervalOfExtremaSecondary.MaxLimit.Amplitude - _OffsetsNoaa.HeightAddOffsetHigh) / _OffsetsNoaa.HeightMultiplyOffsetHigh);

                // Get relative height.
                double primaryHeight = valuePrimaryStation - (eventIntervalOfExtremaSecondary.MinLimit.Amplitude - _OffsetsNoaa.HeightAddOffsetLow) / _OffsetsNoaa.HeightMultiplyOffsetLow;

                // A primary range near zero would make the ratio explode, so the secondary start
                // height is returned instead.
                if (Math.Abs(absSrcHeight) < 1e-08)
                {
                    return eventIntervalOfExtremaSecondary.MinLimit.Amplitude;
                }
                else
                {
                    // Apply height interpolation.
                    double deltaHeight = primaryHeight *
                        (absHeightSecondaryEOI / absSrcHeight);

                    // Update relative height with offset.
                    return eventIntervalOfExtremaSecondary.MinLimit.Amplitude + deltaHeight;
                }
            }
            else
            {
                // Falling case. MinLimit is a high here, so it is inverted with the high offsets,
                // and the distance is measured downward from it and subtracted.
                double absSrcHeight = Math.Abs((
                 eventIntervalOfExtremaSecondary.MinLimit.Amplitude - _OffsetsNoaa.HeightAddOffsetHigh) / _OffsetsNoaa.HeightMultiplyOffsetHigh
                 - (eventIntervalOfExtremaSecondary.MaxLimit.Amplitude - _OffsetsNoaa.HeightAddOffsetLow) / _OffsetsNoaa.HeightMultiplyOffsetLow);

                // Get relative height.
                double primaryHeight = (eventIntervalOfExtremaSecondary.MinLimit.Amplitude - _OffsetsNoaa.HeightAddOffsetHigh) / _OffsetsNoaa.HeightMultiplyOffsetHigh
                    - valuePrimaryStation;
                if (Math.Abs(absSrcHeight) < 1e-08)
                {
                    return eventIntervalOfExtremaSecondary.MinLimit.Amplitude;
                }
                else
                {
                    // Apply height interpolation.
                    double deltaHeight = primaryHeight *
                        (absHeightSecondaryEOI / absSrcHeight);

                    // Update relative height with offset.
                    return eventIntervalOfExtremaSecondary.MinLimit.Amplitude - deltaHeight;
                }
            }
        }

        /// <summary>
        /// Among the time-ordered secondary extrema, finds the event just before the first one
        /// dated predictionDay and an event following the day. Days are compared as calendar dates
        /// of UtcEventTime.
        /// </summary>
        private static void FindExtremesNearPredictionDayForTidalGauges(DateTime predictionDay, System.Collections.Generic.ICollection<TideEvent> extremesOfSecondaryStation,
            out TideEvent lastExtremeOfPreviousPredictionDay,
            out TideEvent firstExtremeOfNextPredictionDay)
        {
            lastExtremeOfPreviousPredictionDay = null;
            firstExtremeOfNextPredictionDay = null;

            // Find last event reading the former day.
            TideEvent previousEvent = null;
            // At least one extremum is required, since First() throws on an empty collection. If
            // the very first event is already on the day, it is its own predecessor.
            previousEvent = extremesOfSecondaryStation.First();
            bool found = false;
            // The loop stops one short of the end so that index + 1 stays valid.
            for (int index = 0; index < extremesOfSecondaryStation.Count - 1; index++)
            {
                // The found flag lets only the first same-day event set the previous-day result.
                if (extremesOfSecondaryStation.ElementAt(index).UtcEventTime.Date == predictionDay.Date && !found)
                {
                    lastExtremeOfPreviousPredictionDay = previousEvent;
                    found = true;
                }
                else if (extremesOfSecondaryStation.ElementAt(index).UtcEventTime.Date > predictionDay.Date)
                {
                    // The element after the first event dated past the day is taken.
                    firstExtremeOfNextPredictionDay = extremesOfSecondaryStation.ElementAt(index + 1);
                    break;
                }

                previousEvent = extremesOfSecondaryStation.ElementAt(index);
            }

            if (firstExtremeOfNextPredictionDay == null)
            {
                // When no event past the day is reached inside the loop, the last extremum is
                // used.
                firstExtremeOfNextPredictionDay = extremesOfSecondaryStation.Last();
            }
        }
    }

    /// <summary>
    /// Holds two correction terms, each as an amplitude kept as given plus an angle converted from
    /// degrees to radians.
    /// </summary>
    internal class SwCorrections
    {
        public float F4InRadian;
        public float F6InRadian;
        public float F4InMeters;
        public float F6InMeters;

        public SwCorrections(float f4, float f4InDegrees, float f6, float f6InDegrees)
        {
            // Example: 90 degrees becomes π/2 ≈ 1.5708. The product is computed in double because
            // Math.PI is a double, and then narrowed to float.
            F4InRadian = (float)(f4InDegrees * Math.PI / 180.0f);
            F6InRadian = (float)(f6InDegrees * Math.PI / 180.0f);
            F4InMeters = f4;
            F6InMeters = f6;
        }
    }
}
