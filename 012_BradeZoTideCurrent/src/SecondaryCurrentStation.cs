/*
 * Turns a primary current station's extrema and its 72-hour prediction into a 24-hour series of
 * secondary-station current speeds, sampled every 5 minutes. The constructor copies the secondary
 * station's time, amplitude and direction offsets. PredictionCalculation shifts and scales every
 * primary extremum with those offsets, then filters the result around the day's largest-amplitude
 * event, dropping repeated kinds, and pairs neighbouring events into intervals. For each step it
 * finds the enclosing interval, or an extrapolated one past either end, and turns the elapsed
 * fraction back into a primary-station time. It reads the primary speed at that time and maps it
 * linearly onto the secondary interval's amplitude range. The offset properties are the only state
 * the methods share; they have public setters and are read again on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Every offset property below has a public setter, so changing one after construction affects
    /// every later PredictionCalculation call on the same instance.
    /// </summary>
    internal sealed class SecondaryCurrentStation
    {
        /// <summary>
        /// 288 samples times the 5-minute step is 1440 minutes, exactly one day; changing either
        /// value changes the span the returned array covers.
        /// </summary>
        private const int ARRAY_SIZE_FOR_PREDICTIONS = 288;
        private readonly TimeSpan _HoursStep = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Copies the station description from the data object, taking ReferenceStation as the
        /// primary station id, then normalises the two amplitude multipliers.
        /// </summary>
        public SecondaryCurrentStation(SecondaryCurrentStationData secondaryCurrentStationData)
        {
            Id = secondaryCurrentStationData.Id;
            ProviderId = secondaryCurrentStationData.ProviderId;
            Name = secondaryCurrentStationData.DataName;
            TimeZone = secondaryCurrentStationData.DataTimezone;
            Latitude = secondaryCurrentStationData.DataLatitude;
            Longitude = secondaryCurrentStationData.DataLongitude;
            PrimaryCurrentStationId = secondaryCurrentStationData.ReferenceStation;
            EbbDirectionAngleDegree = secondaryCurrentStationData.EbbDirectionAngleDegree;
            FloodDirectionAngleDegree = secondaryCurrentStationData.FloodDirectionAngleDegree;
            EbbTimeOffset = secondaryCurrentStationData.EbbTimeOffset;
            FloodTimeOffset = secondaryCurrentStationData.FloodTimeOffset;
            EbbAmplitudeAdditionalOffset = secondaryCurrentStationData.EbbAmplitudeAdditionalOffset;
            FloodAmplitudeAdditionalOffset = secondaryCurrentStationData.FloodAmplitudeAdditionalOffset;
            EbbAmplitudeMultiplyOffset = secondaryCurrentStationData.EbbAmplitudeMultiplyOffset;
            FloodAmplitudeMultiplyOffset = secondaryCurrentStationData.FloodAmplitudeMultiplyOffset;

            // A multiplier of zero is read as "no scaling" and becomes 1. This matters because
            // InterpolationOfSpeedKnots divides by these multipliers. Math.Abs(x) < double.Epsilon
            // holds only for positive or negative zero, so any other tiny value is kept as is.
            if (Math.Abs(FloodAmplitudeMultiplyOffset) < double.Epsilon)
            {
                FloodAmplitudeMultiplyOffset = 1;
            }

            if (Math.Abs(EbbAmplitudeMultiplyOffset) < double.Epsilon)
            {
                EbbAmplitudeMultiplyOffset = 1;
            }

            // The slack and minimum time offsets are not normalised: zero here simply means no
            // time shift.
            TimeOffsetBeforeEbb = secondaryCurrentStationData.TimeOffsetBeforeEbb;
            TimeOffsetBeforeFlood = secondaryCurrentStationData.TimeOffsetBeforeFlood;

            DirectionBeforeEbb = secondaryCurrentStationData.DirectionBeforeEbb;
            DirectionBeforeFlood = secondaryCurrentStationData.DirectionBeforeFlood;
        }

        #region Property

        public int Id { get; private set; }
        public string ProviderId { get; private set; }
        public string Name { get; private set; }
        public double Latitude { get; private set; }
        public double Longitude { get; private set; }
        public double TimeZone { get; private set; }
        public int PrimaryCurrentStationId { get; private set; }
        /// <summary>
        /// Direction angles are used only as pass-through values; the flood angle is stamped on
        /// every shifted extremum and both are handed to Prediction24H.
        /// </summary>
        public double EbbDirectionAngleDegree { get; set; }
        public double FloodDirectionAngleDegree { get; set; }
        public double EbbTimeOffset { get; set; }
        public double FloodTimeOffset { get; set; }
        public double EbbAmplitudeAdditionalOffset { get; set; }
        public double FloodAmplitudeAdditionalOffset { get; set; }
        public double EbbAmplitudeMultiplyOffset { get; set; }
        public double FloodAmplitudeMultiplyOffset { get; set; }
        /// <summary>
        /// TimeOffsetBeforeEbb and TimeOffsetBeforeFlood shift both the minimum events (MinEbb,
        /// MinFlood) and the matching slack events, in ApplyTimeDifferencesToPrimaryExtreme and
        /// again, reversed, in FindDateAmended.
        /// </summary>
        public double TimeOffsetBeforeEbb { get; set; }
        public double TimeOffsetBeforeFlood { get; set; }
        public double DirectionBeforeEbb { get; set; }
        public double DirectionBeforeFlood { get; set; }

        #endregion

        #region Class method

        #region Public

        /// <summary>
        /// Builds one day of speeds starting at date. The steps run in a fixed order: shift
        /// extrema, build intervals once, then run a per-sample loop of interval lookup, time
        /// mapping, primary lookup and speed mapping. date is compared directly with UtcEventTime
        /// values, so it must share their clock basis. The extrema list must give at least two
        /// filtered events, or the interval lookup has nothing to work from.
        /// </summary>
        public Prediction24H PredictionCalculation(DateTime date, Prediction72H primaryCurrentStationPredictions,        ICollection<CurrentEvent> listExtremaPrimaryStation)
        {
            // One float per 5-minute sample, indexed from 0 at date to 287 at date plus 23 h 55
            // min.
            var prediction = new float[ARRAY_SIZE_FOR_PREDICTIONS];

            // Moving sample time, advanced by _HoursStep at the end of each iteration.
            var dataHourIsTime = date;

            //Apply offset for the calculation on extrema and get list of extremaOfTheDay
            var extremeSecondaryStation = ApplyTimeDifferencesToPrimaryExtreme(listExtremaPrimaryStation);

            // Built once for the whole day. Every sample reuses the same interval list, including
            // the extrapolated intervals made for samples before the first or after the last
            // interval.
            var timeIntervalsForLinearInterpolation = BuildTimeIntervalsForLinearInterpolation(extremeSecondaryStation, date);

            for (var indiceHour = 0; indiceHour < ARRAY_SIZE_FOR_PREDICTIONS; indiceHour++)
            {
                // May return an extrapolated interval whose one end is a made-up event, or null if
                // no interval's IsInclusive accepts the time.
                var intervalTimesOfExtrema = FindIntervalTimesForCurrentTime(dataHourIsTime, timeIntervalsForLinearInterpolation, date);

                // elapsedTime is measured from the interval start, so a sample exactly on MinLimit
                // gives percent 0.
                var elapsedTime = dataHourIsTime - intervalTimesOfExtrema.MinLimit.UtcEventTime;

                var totalTimeIntervalHour = Math.Abs((intervalTimesOfExtrema.MaxLimit.UtcEventTime - intervalTimesOfExtrema.MinLimit.UtcEventTime).TotalHours);
                // Fraction of the secondary interval already elapsed. Example: interval 10:00 to
                // 13:00 and sample 11:12 give 1.2 h / 3 h = 0.4.
                var percent = elapsedTime.TotalHours / totalTimeIntervalHour;

                // The same fraction is applied to the interval with the station offsets removed,
                // giving the matching instant on the primary station's clock.
                var finalTime = FindDateAmended(intervalTimesOfExtrema, percent);

                // Primary speed at the mapped instant, which may fall before date when offsets are
                // positive; that is why a 72-hour primary prediction is supplied.
                var amplitudeSpeedPrimaryStation = primaryCurrentStationPredictions.AmplitudeAtSpecificTime(finalTime);

                // The interval's two kinds pick the offset set and the sign convention used to
                // rescale the primary speed into the secondary range.
                var speedKnowByInterpolationSecondaryStation = InterpolationOfSpeedKnots(amplitudeSpeedPrimaryStation, intervalTimesOfExtrema.MinLimit.Kind, intervalTimesOfExtrema.MaxLimit.Kind,
                    intervalTimesOfExtrema);

                // Narrowed to float for storage; precision beyond float is lost here.
                prediction[indiceHour] = (float)speedKnowByInterpolationSecondaryStation;

                dataHourIsTime = dataHourIsTime.Add(_HoursStep);
            }

            // Built from every shifted extremum, not only the filtered ones used for
            // interpolation.
            var listExtremes = new CurrentExtreme(extremeSecondaryStation, date);

            var prediction24H = new Prediction24H(date, prediction, _HoursStep, listExtremes, FloodDirectionAngleDegree, EbbDirectionAngleDegree, TimeZone);

            return prediction24H;
        }


        #endregion

        #region Private

        /// <summary>
        /// Produces the secondary station's extrema by shifting each primary event's time and
        /// rescaling its amplitude with the offsets for its kind. Input order is preserved and
        /// nothing is removed.
        /// </summary>
        private ICollection<CurrentEvent> ApplyTimeDifferencesToPrimaryExtreme(IEnumerable<CurrentEvent> listExtremaPrimaryStation)
        {
            var orderedListExtremaSecondaryStation = new List<CurrentEvent>();

            foreach (var extremaPrimaryStation in listExtremaPrimaryStation)
            {
                // Defaults leave the event unchanged (times 1, plus 0, no shift); they apply to
                // any kind the switch below does not list.
                double amplitudeMultiplyOffset = 1;
                double amplitudeAdditionalOffset = 0;
                double timeDifference = 0;


                // MaxFlood and MaxEbb use the flood or ebb time offsets; MinFlood and MinEbb use
                // the flood or ebb amplitude offsets but the before-flood or before-ebb time
                // offsets.
                switch (extremaPrimaryStation.Kind)
                {
                    case CurrentEventType.MaxFlood:
                        amplitudeMultiplyOffset = FloodAmplitudeMultiplyOffset;
                        amplitudeAdditionalOffset = FloodAmplitudeAdditionalOffset;
                        timeDifference = FloodTimeOffset;
                        break;
                    case CurrentEventType.MaxEbb:
                        amplitudeMultiplyOffset = EbbAmplitudeMultiplyOffset;
                        amplitudeAdditionalOffset = EbbAmplitudeAdditionalOffset;
                        timeDifference = EbbTimeOffset;
                        break;
                    case CurrentEventType.MinFlood:
                        amplitudeMultiplyOffset = FloodAmplitudeMultiplyOffset;
                        amplitudeAdditionalOffset = FloodAmplitudeAdditionalOffset;
                        timeDifference = TimeOffsetBeforeFlood;
                        break;
                    case CurrentEventType.MinEbb:
                        amplitudeMultiplyOffset = EbbAmplitudeMultiplyOffset;
                        amplitudeAdditionalOffset = EbbAmplitudeAdditionalOffset;
                        timeDifference = TimeOffsetBeforeEbb;
                        break;
                    // Slack events only move in time; their amplitude is kept as it was at the
                    // primary station.
                    case CurrentEventType.SlackBeforeEbb:
                        {
                            amplitudeMultiplyOffset = 1;
                            amplitudeAdditionalOffset = 0;
                            timeDifference = TimeOffsetBeforeEbb;
                            break;
                        }
                    case CurrentEventType.SlackBeforeFlood:
                        {
                            amplitudeMultiplyOffset = 1;
                            amplitudeAdditionalOffset = 0;
                            timeDifference = TimeOffsetBeforeFlood;
                            break;
                        }
                }

                // Example: MaxFlood at 10:00 with amplitude 2.0, FloodTimeOffset 0.5, multiplier
                // 0.8 and additional 0.1 becomes MaxFlood at 10:30 with 2.0 × 0.8 + 0.1 = 1.7.
                // Every result carries FloodDirectionAngleDegree, whatever its kind.
                var extremaSecondaryStation = new CurrentEvent(extremaPrimaryStation.UtcEventTime.AddHours(timeDifference), extremaPrimaryStation.Amplitude * amplitudeMultiplyOffset + amplitudeAdditionalOffset,
                    FloodDirectionAngleDegree, extremaPrimaryStation.Kind);

                orderedListExtremaSecondaryStation.Add(extremaSecondaryStation);
            }

            return orderedListExtremaSecondaryStation;
        }

        /// <summary>
        /// Pairs each filtered event with the next one into an EventCurrentInterval. MinLimit keeps
        /// the earlier event's kind, and MaxLimit gets a kind chosen from the earlier event's kind.
        /// Non-slack endpoints have their amplitude scaled with the flood or ebb multiplier and
        /// additional offset; slack endpoints keep their amplitude.
        /// </summary>
        private ICollection<EventCurrentInterval> BuildTimeIntervalsForLinearInterpolation(ICollection<CurrentEvent> extremeSecondaryStation, DateTime date)
        {
            var listIntervalTimesOfExtrema = new List<EventCurrentInterval>();

            var dataSelectionEventInterpolation = FiltreEventTideAndCurrentForIntervalTimes(extremeSecondaryStation, date);

            // Holds the earlier event of the pair being built; it is updated after every event,
            // whether or not an interval was added.
            CurrentEvent intervalPreviousEvent = null;

            foreach (var extremaSecondaryStation in dataSelectionEventInterpolation)
            {
                // The first event only seeds the pair; it opens the first interval but closes
                // none.
                if (intervalPreviousEvent == null)
                {
                    intervalPreviousEvent = extremaSecondaryStation;
                    continue;
                }

                // The earlier event's kind decides the interval shape. A previous event of any
                // kind not listed adds no interval, leaving a gap in the list.
                switch (intervalPreviousEvent.Kind)
                {
                    case CurrentEventType.MaxFlood:
                        // MaxFlood followed by MinFlood: both ends are scaled with the flood
                        // offsets.
                        if (extremaSecondaryStation.Kind == CurrentEventType.MinFlood)
                        {
                            listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                            {
                                MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude * FloodAmplitudeMultiplyOffset + FloodAmplitudeAdditionalOffset,
                                    intervalPreviousEvent.DirectionAngleDegree, intervalPreviousEvent.Kind),
                                MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude * FloodAmplitudeMultiplyOffset + FloodAmplitudeAdditionalOffset,
                                    extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.MinFlood)
                            });

                            break;
                        }

                        // Any other event after a MaxFlood is labelled SlackBeforeEbb, whatever
                        // its real kind, and keeps its amplitude unscaled.
                        listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                        {
                            MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude * FloodAmplitudeMultiplyOffset + FloodAmplitudeAdditionalOffset, intervalPreviousEvent.DirectionAngleDegree,
                                intervalPreviousEvent.Kind),
                            MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude, extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.SlackBeforeEbb)
                        });
                        break;

                    case CurrentEventType.MaxEbb:
                        // Mirror of the flood case: MaxEbb followed by MinEbb scales both ends
                        // with the ebb offsets.
                        if (extremaSecondaryStation.Kind == CurrentEventType.MinEbb)
                        {
                            listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                            {
                                MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude * EbbAmplitudeMultiplyOffset + EbbAmplitudeAdditionalOffset,
                                    intervalPreviousEvent.DirectionAngleDegree, intervalPreviousEvent.Kind),
                                MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude * EbbAmplitudeMultiplyOffset + EbbAmplitudeAdditionalOffset,
                                    extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.MinEbb)
                            });

                            break;
                        }

                        // Any other event after a MaxEbb is labelled SlackBeforeFlood with its
                        // amplitude unscaled.
                        listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                        {
                            MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude * EbbAmplitudeMultiplyOffset + EbbAmplitudeAdditionalOffset, intervalPreviousEvent.DirectionAngleDegree,
                                intervalPreviousEvent.Kind),
                            MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude, extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.SlackBeforeFlood)
                        });
                        break;

                    case CurrentEventType.MinFlood:
                        // After a MinFlood the next event is always labelled MaxFlood and scaled
                        // with the flood offsets, whatever its real kind.
                        listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                        {
                            MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude * FloodAmplitudeMultiplyOffset + FloodAmplitudeAdditionalOffset, intervalPreviousEvent.DirectionAngleDegree,
                                intervalPreviousEvent.Kind),
                            MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude * FloodAmplitudeMultiplyOffset + FloodAmplitudeAdditionalOffset,
                                extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.MaxFlood)
                        });
                        break;

                    case CurrentEventType.MinEbb:
                        // After a MinEbb the next event is always labelled MaxEbb and scaled with
                        // the ebb offsets.
                        listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                        {
                            MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude * EbbAmplitudeMultiplyOffset + EbbAmplitudeAdditionalOffset, intervalPreviousEvent.DirectionAngleDegree,
                                intervalPreviousEvent.Kind),
                            MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude * EbbAmplitudeMultiplyOffset + EbbAmplitudeAdditionalOffset,
                                extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.MaxEbb)
                        });
                        break;

                    case CurrentEventType.SlackBeforeFlood:
                        // A slack start keeps its amplitude; the following event becomes MaxFlood,
                        // scaled with the flood offsets.
                        listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                        {
                            MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude, intervalPreviousEvent.DirectionAngleDegree,
                                intervalPreviousEvent.Kind),
                            MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude * FloodAmplitudeMultiplyOffset + FloodAmplitudeAdditionalOffset,
                                extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.MaxFlood)
                        });
                        break;

                    case CurrentEventType.SlackBeforeEbb:
                        // A slack start keeps its amplitude; the following event becomes MaxEbb,
                        // scaled with the ebb offsets.
                        listIntervalTimesOfExtrema.Add(new EventCurrentInterval
                        {
                            MinLimit = new CurrentEvent(intervalPreviousEvent.UtcEventTime, intervalPreviousEvent.Amplitude, intervalPreviousEvent.DirectionAngleDegree,
                                intervalPreviousEvent.Kind),
                            MaxLimit = new CurrentEvent(extremaSecondaryStation.UtcEventTime, extremaSecondaryStation.Amplitude * EbbAmplitudeMultiplyOffset + EbbAmplitudeAdditionalOffset,
                                extremaSecondaryStation.DirectionAngleDegree, CurrentEventType.MaxEbb)
                        });
                        break;
                }

                intervalPreviousEvent = extremaSecondaryStation;
            }


            // With N filtered events the list has at most N − 1 intervals, and it is empty when N
            // is 0 or 1.
            return listIntervalTimesOfExtrema;
        }

        /// <summary>
        /// Anchors the sequence on the largest-amplitude event strictly inside (date, date + 1
        /// day). It filters events before and after that anchor separately and returns the before
        /// part followed by the after part, with the anchor kept once. The input is expected in
        /// ascending time order, since the after list keeps input order.
        /// </summary>
        private static ICollection<CurrentEvent> FiltreEventTideAndCurrentForIntervalTimes(ICollection<CurrentEvent> orderedEventsByDateAscending, DateTime date)
        {
            var startDay = date;
            // Both bounds are exclusive in the loop below, so an event exactly at date or at date
            // + 1 day is never chosen as the anchor.
            var endDay = date.AddDays(1);


            // Placeholder anchor with amplitude 0 at DateTime.MinValue. If no event in the day has
            // an amplitude above 0, it stays the anchor: every later event goes into the after
            // list and only the placeholder goes into the before list.
            var bestMaxEvent = new CurrentEvent(DateTime.MinValue, 0, 0, CurrentEventType.MaxFlood);

            var listEventsBeforeAfterPeriodOfTheDay = new List<CurrentEvent>();
            var listEventsAfterBestMaxEvent = new List<CurrentEvent>();
            var listExtremaBeforeBestMaxExtrema = new List<CurrentEvent>();


            foreach (var eventData in orderedEventsByDateAscending)
            {
                if (eventData.UtcEventTime.CompareTo(startDay) > 0)
                {
                    if (eventData.UtcEventTime.CompareTo(endDay) < 0)
                    {
                        listEventsBeforeAfterPeriodOfTheDay.Add(eventData);
                    }
                }
            }

            foreach (var eventData in listEventsBeforeAfterPeriodOfTheDay)
            {
                // Strict comparison, so among equal amplitudes the earliest event in the day wins.
                if (eventData.Amplitude > bestMaxEvent.Amplitude)
                {
                    bestMaxEvent = eventData;
                }
            }

            // The anchor opens the after list; DeleteEventNotAbsoluteAfterBestMaxEvent always
            // keeps its first element.
            listEventsAfterBestMaxEvent.Add(bestMaxEvent);

            foreach (var eventData in orderedEventsByDateAscending)
            {
                // Strict comparisons on both sides, so any event other than the anchor with
                // exactly the anchor's time is dropped from both lists.
                if (eventData.UtcEventTime.CompareTo(bestMaxEvent.UtcEventTime) > 0)
                {
                    listEventsAfterBestMaxEvent.Add(eventData);
                }

                if (eventData.UtcEventTime.CompareTo(bestMaxEvent.UtcEventTime) < 0)
                {
                    listExtremaBeforeBestMaxExtrema.Add(eventData);
                }
            }

            // The anchor is appended to the before list too. After the SortDescending sort, the
            // before filter uses its first element only as a reference and never keeps it, which
            // stops the anchor from appearing twice when that first element is the anchor.
            listExtremaBeforeBestMaxExtrema.Add(bestMaxEvent);

            listExtremaBeforeBestMaxExtrema.Sort(CurrentEvent.SortDescending);


            var listAbsoluteExtremaAfterBestMaxEvent = DeleteEventNotAbsoluteAfterBestMaxEvent(listEventsAfterBestMaxEvent);

            var listAbsoluteExtremaBeforeBestMaxEvent = DeleteEventNotAbsoluteBeforeBestMaxEvent(listExtremaBeforeBestMaxExtrema);

            // Before-part results come first, then the after-part results starting at the anchor.
            var lis = new List<CurrentEvent>(listAbsoluteExtremaBeforeBestMaxEvent);

            lis.AddRange(listAbsoluteExtremaAfterBestMaxEvent);

            return lis;
        }

        /// <summary>
        /// Walks forward from the anchor and keeps an event only when its kind differs from the
        /// last kept event. A repeated MaxFlood or MaxEbb is skipped, and so is any other repeated
        /// kind. The first element and any element with the final element's time are always kept.
        /// </summary>
        private static ICollection<CurrentEvent> DeleteEventNotAbsoluteAfterBestMaxEvent(ICollection<CurrentEvent> listEventsAfterBestMaxEvent)

        {
            var listAbsoluteExtrema = new List<CurrentEvent>();

            // Holds the last kept event, not just the last one seen; it changes only when an event
            // is added by the kind-change rules.
            CurrentEvent previousEvent = null;

            // CheckOutlier
            var flag = 0;

            foreach (var eventData in listEventsAfterBestMaxEvent)
            {
                // The first element, the anchor, is kept unconditionally.
                if (previousEvent == null)
                {
                    listAbsoluteExtrema.Add(eventData);
                    previousEvent = eventData;
                    continue;
                }

                // The final element is kept even if it repeats the previous kind. previousEvent is
                // not updated here, and Last() is evaluated again on every iteration.
                if (eventData.UtcEventTime.CompareTo(listEventsAfterBestMaxEvent.Last().UtcEventTime) == 0)
                {
                    listAbsoluteExtrema.Add(eventData);
                    continue;
                }

                // Check if we have max in previous one.
                // if so, then the current and the previous are not absolute, we process to another one
                if (eventData.Kind == CurrentEventType.MaxFlood && previousEvent.Kind == CurrentEventType.MaxFlood)
                {
                    // Only the current event is skipped; previousEvent stays the earlier kept Max.
                    // For example, MaxFlood, MaxFlood, MaxFlood, MinFlood keeps the first MaxFlood
                    // and then MinFlood.
                    flag = 1;
                    continue;
                }

                // Check if we have max in previous one.
                // if so, then the current and the previous are not absolute, we process to another one
                if (eventData.Kind == CurrentEventType.MaxEbb && previousEvent.Kind == CurrentEventType.MaxEbb)
                {
                    flag = 1;
                    continue;
                }

                // Check if flag is activated, if the current event is different from the last event
                // then we uncheck the flag and add the current to absolute list
                if (flag == 1 && eventData.Kind != previousEvent.Kind)
                {
                    // Clearing the flag and keeping the event gives the same output as the flag-0
                    // branch below; both keep the first event of a new kind.
                    flag = 0;
                    listAbsoluteExtrema.Add(eventData);
                    previousEvent = eventData;
                    continue;
                }

                // An event with the same kind as the last kept one, other than the two Max kinds
                // handled above, reaches neither branch and is dropped.
                if (flag == 0 && eventData.Kind != previousEvent.Kind)
                {
                    listAbsoluteExtrema.Add(eventData);
                    previousEvent = eventData;
                }
            }

            return listAbsoluteExtrema;
        }

        /// <summary>
        /// Same kind-change filter for the before part, walking the list in the order the caller
        /// sorted it. The first element only seeds previousEvent and is never kept, and there is no
        /// special rule for the final element.
        /// </summary>
        private static ICollection<CurrentEvent> DeleteEventNotAbsoluteBeforeBestMaxEvent(
                IEnumerable<CurrentEvent>
                    listExtremaBeforeBestMaxExtrema)
        {
            var listAbsoluteExtrema = new List<CurrentEvent>();

            CurrentEvent previousEvent = null;

            var flag = 0;

            foreach (var eventData in listExtremaBeforeBestMaxExtrema)
            {
                if (previousEvent == null)
                {
                    // Not added to the result: the first element is only the comparison reference.
                    previousEvent = eventData;
                    continue;
                }

                // Check if we have max in previous one.
                // if so, then the current and the previous are not absolute, we process to another one
                if (eventData.Kind == CurrentEventType.MaxFlood && previousEvent.Kind == CurrentEventType.MaxFlood)
                {
                    flag = 1;
                    continue;
                }

                // Check if we have max in previous one.
                // if so, then the current and the previous are not absolute, we process to another one
                if (eventData.Kind == CurrentEventType.MaxEbb && previousEvent.Kind == CurrentEventType.MaxEbb)
                {
                    flag = 1;
                    continue;
                }

                // Check if flag is activated, if the current event is different from the last event
                // then we uncheck the flag and add the current to absolute list
                if (flag == 1 && eventData.Kind != previousEvent.Kind)
                {
                    flag = 0;
                    listAbsoluteExtrema.Add(eventData);
                    previousEvent = eventData;
                    continue;
                }

                if (flag == 0 && eventData.Kind != previousEvent.Kind)
                {
                    listAbsoluteExtrema.Add(eventData);
                    previousEvent = eventData;
                }
            }

            // The kept events are put back into SortAscending order so they can be placed in front
            // of the after part.
            listAbsoluteExtrema.Sort(CurrentEvent.SortAscending);

            return listAbsoluteExtrema;
        }

        /// <summary>
        /// Returns the interval that a sample time falls in. Past either end it builds a made-up
        /// interval whose length is that of the first real interval. The list must be non-empty,
        /// because First() and Last() throw InvalidOperationException on an empty sequence.
        /// </summary>
        private static EventCurrentInterval FindIntervalTimesForCurrentTime(DateTime dataHourTime, IEnumerable<EventCurrentInterval> listIntervalTimesOfExtrema, DateTime predictionDate)
        {
         
            var lastIntervalExtrema = listIntervalTimesOfExtrema.Last();

            var firstIntervalExtrema = listIntervalTimesOfExtrema.First();


            EventCurrentInterval interval;

            // Past the last interval: the new interval runs from the last MaxLimit to a made-up
            // event one first-interval length later.
            if (dataHourTime > lastIntervalExtrema.MaxLimit.UtcEventTime)
            {
                var timeBetweenFirstExtrema = firstIntervalExtrema.MaxLimit.UtcEventTime - firstIntervalExtrema.MinLimit.UtcEventTime;

                // Example: last MaxLimit at 23:00 and a first interval of 3 h put the made-up end
                // at 02:00 the next day.
                var lastExtremaTimePlusTimeSpan = lastIntervalExtrema.MaxLimit.UtcEventTime.AddHours(timeBetweenFirstExtrema.TotalHours);

                if (lastExtremaTimePlusTimeSpan < predictionDate)
                {
                    // If the projected end still falls before the prediction start, it is pushed
                    // to predictionDate + 2 days so the interval reaches past the sample.
                    lastExtremaTimePlusTimeSpan = predictionDate.AddDays(2);
                }

                // The made-up end copies the last interval's MinLimit amplitude, direction and
                // kind, repeating the pattern of the last real interval.
                var fictiveMaxExtrema = new CurrentEvent(lastExtremaTimePlusTimeSpan, lastIntervalExtrema.MinLimit.Amplitude, lastIntervalExtrema.MinLimit.DirectionAngleDegree,
                    lastIntervalExtrema.MinLimit.Kind);

                EventCurrentInterval extremes = new EventCurrentInterval
                {
                    MinLimit = lastIntervalExtrema.MaxLimit,
                    MaxLimit = fictiveMaxExtrema
                };
                interval = extremes;

            }
            else if (dataHourTime < firstIntervalExtrema.MinLimit.UtcEventTime)
            {
                // Before the first interval: a made-up start is placed one first-interval length
                // before the first MinLimit.
                var timeBetweenFirstExtrema = firstIntervalExtrema.MaxLimit.UtcEventTime - firstIntervalExtrema.MinLimit.UtcEventTime;

                var lastExtremaTimePlusTimeSpan = firstIntervalExtrema.MinLimit.UtcEventTime.AddHours(-timeBetweenFirstExtrema.TotalHours);

                if (lastExtremaTimePlusTimeSpan < predictionDate)
                {
                    // A projected start before the prediction start is replaced by predictionDate
                    // − 2 days.
                    lastExtremaTimePlusTimeSpan = predictionDate.AddDays(-2);
                }

                // The made-up start copies the first interval's MaxLimit amplitude, direction and
                // kind.
                var fictiveEventPreviousMidnight = new CurrentEvent(lastExtremaTimePlusTimeSpan, firstIntervalExtrema.MaxLimit.Amplitude, firstIntervalExtrema.MaxLimit.DirectionAngleDegree,
                    firstIntervalExtrema.MaxLimit.Kind);

                EventCurrentInterval extremes = new EventCurrentInterval
                {
                    MinLimit = fictiveEventPreviousMidnight,
                    MaxLimit = firstIntervalExtrema.MinLimit
                };
                interval = extremes;
            }
            else
            {
                interval = null;


                // There is no break, so when intervals share a boundary the last one that
                // IsInclusive accepts wins; null is returned if none accepts.
                foreach (var tideExtremaIntervalTime in listIntervalTimesOfExtrema)
                {
                    if (tideExtremaIntervalTime.IsInclusive(dataHourTime))
                    {
                        interval = tideExtremaIntervalTime;
                    }
                }
            }
            return interval;
        }

        /// <summary>
        /// Removes the station time offsets from both interval ends to get the matching
        /// primary-station interval, then applies percent to it. The offset used for each end
        /// follows its kind: FloodTimeOffset for MaxFlood, EbbTimeOffset for MaxEbb, and the
        /// before-flood or before-ebb offset for MinFlood, MinEbb and the slacks. Math.Abs makes
        /// the primary duration always positive.
        /// </summary>
        private DateTime FindDateAmended(EventCurrentInterval intervalTimeOfExtrema, double percent)
        {
            // Returned unchanged, as DateTime.MinValue, when the kinds match none of the cases
            // below, for example a MaxLimit kind of MinFlood after a non-MaxFlood start.
            var outDate = new DateTime();

            // Example: MinFlood 10:00 to MaxFlood 13:00, TimeOffsetBeforeFlood 0.5 and
            // FloodTimeOffset 1.0 give primary 09:30 to 12:00 (2.5 h). With percent 0.4 the result
            // is 09:30 + 1 h = 10:30.
            if ((intervalTimeOfExtrema.MaxLimit.Kind == CurrentEventType.MaxFlood) &&
                (intervalTimeOfExtrema.MinLimit.Kind == CurrentEventType.MinFlood))
            {
                var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(FloodTimeOffset)) -
                                          (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeFlood)))
                    .TotalHours);

                outDate = (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeFlood)) + TimeSpan.FromHours(percent * timeTotal);
            }
            else if ((intervalTimeOfExtrema.MaxLimit.Kind == CurrentEventType.MinFlood) &&
                     (intervalTimeOfExtrema.MinLimit.Kind == CurrentEventType.MaxFlood))
            {
                var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeFlood)) -
                                          (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(FloodTimeOffset)))
                    .TotalHours);

                outDate = (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(FloodTimeOffset)) + TimeSpan.FromHours(percent * timeTotal);
            }
            else if ((intervalTimeOfExtrema.MaxLimit.Kind == CurrentEventType.MaxEbb) &&
                     (intervalTimeOfExtrema.MinLimit.Kind == CurrentEventType.MinEbb))
            {
                var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(EbbTimeOffset)) -
                                          (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeEbb)))
                    .TotalHours);

                outDate = (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeEbb)) + TimeSpan.FromHours(percent * timeTotal);
            }
            else if ((intervalTimeOfExtrema.MaxLimit.Kind == CurrentEventType.MinEbb) &&
                     (intervalTimeOfExtrema.MinLimit.Kind == CurrentEventType.MaxEbb))
            {
                var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeEbb)) -
                                          (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(EbbTimeOffset)))
                    .TotalHours);

                outDate = (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(EbbTimeOffset)) + TimeSpan.FromHours(percent * timeTotal);
            }
            else
            {
                // Intervals with a slack at one end, from relabelling in
                // BuildTimeIntervalsForLinearInterpolation or from extrapolation, are selected by
                // the MaxLimit kind alone.
                switch (intervalTimeOfExtrema.MaxLimit.Kind)
                {
                    case CurrentEventType.MaxFlood:
                        {
                            var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(FloodTimeOffset)) -
                                                      (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeFlood)))
                                .TotalHours);

                            outDate = intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeFlood) +
                                      TimeSpan.FromHours(percent * timeTotal);
                            break;
                        }
                    case CurrentEventType.MaxEbb:
                        {
                            var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(EbbTimeOffset)) -
                                                      (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeEbb)))
                                .TotalHours);

                            outDate = (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeEbb)) + TimeSpan.FromHours(percent * timeTotal);
                            break;
                        }
                    case CurrentEventType.SlackBeforeFlood:
                        {
                            // A SlackBeforeFlood end follows a MaxEbb start, so the start uses
                            // EbbTimeOffset and the end uses TimeOffsetBeforeFlood.
                            var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeFlood)) -
                                                      (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(EbbTimeOffset)))
                                .TotalHours);

                            outDate = (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(EbbTimeOffset)) + TimeSpan.FromHours(percent * timeTotal);
                            break;
                        }
                    case CurrentEventType.SlackBeforeEbb:
                        {
                            // A SlackBeforeEbb end follows a MaxFlood start, so the start uses
                            // FloodTimeOffset and the end uses TimeOffsetBeforeEbb.
                            var timeTotal = Math.Abs(((intervalTimeOfExtrema.MaxLimit.UtcEventTime - TimeSpan.FromHours(TimeOffsetBeforeEbb)) -
                                                      (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(FloodTimeOffset)))
                                .TotalHours);

                            outDate = (intervalTimeOfExtrema.MinLimit.UtcEventTime - TimeSpan.FromHours(FloodTimeOffset)) + TimeSpan.FromHours(percent * timeTotal);
                            break;
                        }
                }
            }

            return outDate;
        }

        /// <summary>
        /// Maps a primary-station speed linearly onto the secondary interval. Each non-slack end is
        /// rescaled toward the primary side as amplitude / multiplier − additional. The primary
        /// speed's position within that rescaled span is then applied to the secondary amplitude
        /// span, starting from MinLimit. Where one branch subtracts and another adds, the
        /// arithmetic is the same mapping with the signs flipped.
        /// </summary>
        private double InterpolationOfSpeedKnots(double speedPrimaryStation, CurrentEventType firstEventType, CurrentEventType secondEventType, EventCurrentInterval intervalTimeOfEventSecondary)
        {
            var speedKnots = 0.0;

            double tmp;

            // Width of the interval on the secondary station's amplitude scale, the target span of
            // the mapping.
            var tmp2 = Math.Abs(intervalTimeOfEventSecondary.MaxLimit.Amplitude - intervalTimeOfEventSecondary.MinLimit.Amplitude);

            // Example: MinLimit 2.0 and MaxLimit 0.4 with multiplier 2 and additional 0 rescale to
            // 1.0 and 0.2, so tmp = 0.8 and tmp2 = 1.6. A primary speed of 0.6 gives tmp1 = −0.4,
            // tmp3 = −0.8 and a result of 1.2.
            if ((firstEventType == CurrentEventType.MaxFlood) && (secondEventType == CurrentEventType.MinFlood))
            {
                tmp = Math.Abs((intervalTimeOfEventSecondary.MinLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset) -
                               (intervalTimeOfEventSecondary.MaxLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset));

                var tmp1 = speedPrimaryStation - (intervalTimeOfEventSecondary.MinLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset);

                // When the rescaled span is almost zero the ratio tmp2 / tmp is not computed, and
                // the start amplitude is returned instead.
                if (Math.Abs(tmp) < 1e-08)
                {
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                }
                else
                {
                    var tmp3 = tmp1 * (tmp2 / tmp);
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude + tmp3;
                }
            }
            else if ((firstEventType == CurrentEventType.MinFlood) && (secondEventType == CurrentEventType.MaxFlood))
            {
                // Reversed pair: tmp1 is taken as start minus speed and subtracted, which yields
                // the same linear map as the branch above.
                tmp = Math.Abs((intervalTimeOfEventSecondary.MinLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset) -
                               (intervalTimeOfEventSecondary.MaxLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset));

                var tmp1 = (intervalTimeOfEventSecondary.MinLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset) - speedPrimaryStation;

                if (Math.Abs(tmp) < 1e-08)
                {
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                }
                else
                {
                    var tmp3 = tmp1 * (tmp2 / tmp);
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude - tmp3;
                }
            }
            else if ((firstEventType == CurrentEventType.MaxEbb) && (secondEventType == CurrentEventType.MinEbb))
            {
                tmp = Math.Abs((intervalTimeOfEventSecondary.MinLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset) -
                               (intervalTimeOfEventSecondary.MaxLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset));

                var tmp1 = speedPrimaryStation - (intervalTimeOfEventSecondary.MinLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset);

                if (Math.Abs(tmp) < 1e-08)
                {
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                }
                else
                {
                    var tmp3 = tmp1 * (tmp2 / tmp);
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude + tmp3;
                }
            }
            else if ((firstEventType == CurrentEventType.MinEbb) && (secondEventType == CurrentEventType.MaxEbb))
            {
                tmp = Math.Abs((intervalTimeOfEventSecondary.MinLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset) -
                               (intervalTimeOfEventSecondary.MaxLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset));

                var tmp1 = (intervalTimeOfEventSecondary.MinLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset) - speedPrimaryStation;

                if (Math.Abs(tmp) < 1e-08)
                {
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                }
                else
                {
                    var tmp3 = tmp1 * (tmp2 / tmp);
                    speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude - tmp3;
                }
            }
            else
            {
                // Intervals with a slack end are chosen by the start kind. The slack end's
                // amplitude is used as it is, because BuildTimeIntervalsForLinearInterpolation
                // left slack amplitudes unscaled.
                switch (firstEventType)
                {
                    case CurrentEventType.MaxFlood:
                        {
                            // MaxFlood to slack: only the MaxFlood end is rescaled with the flood
                            // offsets.
                            tmp = Math.Abs((intervalTimeOfEventSecondary.MinLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset) - intervalTimeOfEventSecondary.MaxLimit.Amplitude);

                            var tmp1 = speedPrimaryStation -
                                       (intervalTimeOfEventSecondary.MinLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset);

                            if (Math.Abs(tmp) < 1e-08)
                            {
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                            }
                            else
                            {
                                var tmp3 = tmp1 * (tmp2 / tmp);
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude + tmp3;
                            }
                            break;
                        }
                    case CurrentEventType.MaxEbb:
                        {
                            tmp = Math.Abs((intervalTimeOfEventSecondary.MinLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset) - intervalTimeOfEventSecondary.MaxLimit.Amplitude);

                            var tmp1 = (intervalTimeOfEventSecondary.MinLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset) - speedPrimaryStation;

                            if (Math.Abs(tmp) < 1e-08)
                            {
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                            }
                            else
                            {
                                var tmp3 = tmp1 * (tmp2 / tmp);
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude - tmp3;
                            }
                            break;
                        }
                    case CurrentEventType.SlackBeforeFlood:
                        {
                            // Slack to MaxFlood: the slack start is used as it is and only the
                            // MaxFlood end is rescaled.
                            tmp = Math.Abs(intervalTimeOfEventSecondary.MinLimit.Amplitude - (intervalTimeOfEventSecondary.MaxLimit.Amplitude / FloodAmplitudeMultiplyOffset - FloodAmplitudeAdditionalOffset));

                            var tmp1 = speedPrimaryStation - intervalTimeOfEventSecondary.MinLimit.Amplitude;

                            if (Math.Abs(tmp) < 1e-08)
                            {
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                            }
                            else
                            {
                                var tmp3 = tmp1 * (tmp2 / tmp);
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude + tmp3;
                            }
                            break;
                        }
                    case CurrentEventType.SlackBeforeEbb:
                        {
                            tmp = Math.Abs(intervalTimeOfEventSecondary.MinLimit.Amplitude - (intervalTimeOfEventSecondary.MaxLimit.Amplitude / EbbAmplitudeMultiplyOffset - EbbAmplitudeAdditionalOffset));

                            var tmp1 = intervalTimeOfEventSecondary.MinLimit.Amplitude - speedPrimaryStation;

                            if (Math.Abs(tmp) < 1e-08)
                            {
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude;
                            }
                            else
                            {
                                var tmp3 = tmp1 * (tmp2 / tmp);
                                speedKnots = intervalTimeOfEventSecondary.MinLimit.Amplitude - tmp3;
                            }
                            break;
                        }
                }
            }

            // Stays 0.0 when the start kind fits no branch, for example a MinFlood start whose end
            // is not MaxFlood.
            return speedKnots;
        }

        #endregion

        #endregion
    }
}
