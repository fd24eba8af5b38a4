/*
 * Finds high and low waters and current slack times from a sampled 72-hour prediction.
 * GetAbsoluteExtremes scans the samples for turning points and turns each into a TideEvent with a
 * clamped coefficient. FindExtremes merges maxima and minima by date and filters them through
 * FindExtremesWithTimeHeightLimits, which drops points too close to a neighbour in both height and
 * time and refills gaps from the rejected run. If fewer than three UTC days survive, it retries
 * with halved thresholds and finally returns the unfiltered list. FindAbsoluteExtremesWithSlacks
 * does a strict turning-point scan on DataPoints and also marks sign crossings as slacks, and
 * FindMinimumExtremes/FindMaximumExtremes thin such points by a period; every member is static and
 * the class keeps only constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.TideCurrent
{
    internal abstract class Extreme
    {
        /// <summary>
        /// Height threshold for the first pass of FindExtremes. A point is dropped only when it is
        /// closer than this in amplitude and also closer than the time threshold to a neighbour;
        /// the second pass halves it to 0.02525.
        /// </summary>
        private const double MINIMUM_AMPLITUDE_DIFFERENCE_BETWEEN_TWO_CONSECUTIVE_EXTREMES = 0.0505;
        /// <summary>
        /// Time threshold in hours that pairs with the height threshold; the second pass halves it
        /// to 1.5 h.
        /// </summary>
        private const double MINIMUM_TIME_DIFFERENCE_BETWEEN_TWO_CONSECUTIVE_EXTREMES = 3.0;

        #region Protected Methods

        /// <summary>
        /// Thins minima so that no two kept points lie less than period hours apart, keeping the
        /// lower one of each close pair. Example with period 6: points at 0 h (-1.0), 4 h (-1.2)
        /// and 12 h (-0.8) give [4 h, 12 h]. The 0 h and 4 h points merge into the lower 4 h point,
        /// and the 12 h point is 8 h away, so it stays.
        /// </summary>
        protected static ICollection<DataPoint> FindMinimumExtremes(double period, ICollection<DataPoint> minimumAbsolutesExtremes)
        {
            var arrayMinimumAbsolutesExtremes = new List<DataPoint>();
            for (int i = 0; i < minimumAbsolutesExtremes.Count; i++)
            {
                // Every point except the last is compared with the one after it.
                if (i < minimumAbsolutesExtremes.Count - 1)
                {
                    DataPoint actualTime;
                    var dataPointActual = minimumAbsolutesExtremes.ElementAt(i);
                    var next = minimumAbsolutesExtremes.ElementAt(i + 1);

                    // A close pair collapses to its lower point; on equal amplitudes Math.Min
                    // equals the next amplitude, so the later point wins.
                    if ((next.Date - dataPointActual.Date).TotalHours < period)
                    {
                        var amplitude = Math.Min(minimumAbsolutesExtremes.ElementAt(i + 1).Amplitude, minimumAbsolutesExtremes.ElementAt(i).Amplitude);
                        if (Math.Abs(amplitude - minimumAbsolutesExtremes.ElementAt(i + 1).Amplitude) < double.Epsilon)
                        {
                            actualTime = minimumAbsolutesExtremes.ElementAt(i + 1);
                        }
                        else
                        {
                            actualTime = minimumAbsolutesExtremes.ElementAt(i);
                        }

                        // Skips the partner; together with the loop increment, the scan resumes
                        // two points later.
                        i++;
                        arrayMinimumAbsolutesExtremes.Add(actualTime);
                    }
                    else
                    {
                        arrayMinimumAbsolutesExtremes.Add(minimumAbsolutesExtremes.ElementAt(i));
                    }
                }
                else if (minimumAbsolutesExtremes.Count() < 2)
                {
                    // A one-point input is returned unchanged.
                    arrayMinimumAbsolutesExtremes.Add(minimumAbsolutesExtremes.ElementAt(i));
                }

                else if ((minimumAbsolutesExtremes.ElementAt(i).Date - minimumAbsolutesExtremes.ElementAt(i - 1).Date).TotalHours < period)
                {
                    // The last point is reached unmerged here and lies within period of its
                    // predecessor. It is kept only if its amplitude is lower or equal; a higher
                    // last point is dropped.
                    double amplitude = Math.Min(minimumAbsolutesExtremes.ElementAt(i).Amplitude, minimumAbsolutesExtremes.ElementAt(i - 1).Amplitude);
                    if (Math.Abs(amplitude - minimumAbsolutesExtremes.ElementAt(i).Amplitude) < double.Epsilon)
                    {
                        var actualTime = minimumAbsolutesExtremes.ElementAt(i);
                        // The previous output entry is removed only when its Date equals this
                        // point's Date; otherwise the point is simply appended.
                        if (arrayMinimumAbsolutesExtremes.Last().Date.CompareTo(actualTime.Date) == 0)
                        {
                            arrayMinimumAbsolutesExtremes.Remove(arrayMinimumAbsolutesExtremes.Last());
                        }
                        arrayMinimumAbsolutesExtremes.Add(actualTime);
                    }
                }
                else
                {
                    // A last point at least period hours after its predecessor is kept as is.
                    arrayMinimumAbsolutesExtremes.Add(minimumAbsolutesExtremes.ElementAt(i));
                }
            }

            // Empty input gives an empty list because the loop never runs.
            return arrayMinimumAbsolutesExtremes;
        }

        /// <summary>
        /// Mirror of FindMinimumExtremes using Math.Max: close maxima collapse to the higher point.
        /// Example with period 6: maxima at 0 h (2.1) and 5 h (2.3) give only the 5 h point.
        /// </summary>
        protected static ICollection<DataPoint> FindMaximumExtremes(double period, ICollection<DataPoint> maximumAbsolutesExtremes)
        {
            var arrayMaximumAbsolutesExtremes = new List<DataPoint>();
            for (int i = 0; i < maximumAbsolutesExtremes.Count; i++)
            {
                if (i < maximumAbsolutesExtremes.Count - 1)
                {
                    DataPoint actualTime;
                    var actualExtreme = maximumAbsolutesExtremes.ElementAt(i);
                    var next = maximumAbsolutesExtremes.ElementAt(i + 1);

                    // Ties between a close pair go to the later point, as in the minimum version.
                    if ((next.Date - actualExtreme.Date).TotalHours < period)
                    {
                        var amplitude = Math.Max(maximumAbsolutesExtremes.ElementAt(i + 1).Amplitude, maximumAbsolutesExtremes.ElementAt(i).Amplitude);
                        if (Math.Abs(amplitude - maximumAbsolutesExtremes.ElementAt(i + 1).Amplitude) < double.Epsilon)
                        {
                            actualTime = maximumAbsolutesExtremes.ElementAt(i + 1);
                        }
                        else
                        {
                            actualTime = maximumAbsolutesExtremes.ElementAt(i);
                        }

                        i++;
                        arrayMaximumAbsolutesExtremes.Add(actualTime);
                    }
                    else
                    {
                        arrayMaximumAbsolutesExtremes.Add(maximumAbsolutesExtremes.ElementAt(i));
                    }
                }
                else if (maximumAbsolutesExtremes.Count() < 2)
                {
                    arrayMaximumAbsolutesExtremes.Add(maximumAbsolutesExtremes.ElementAt(i));
                }

                else if ((maximumAbsolutesExtremes.ElementAt(i).Date - maximumAbsolutesExtremes.ElementAt(i - 1).Date).TotalHours < period)
                {
                    // The last point within period of its predecessor is kept only if it is higher
                    // or equal.
                    double amplitude = Math.Max(maximumAbsolutesExtremes.ElementAt(i).Amplitude, maximumAbsolutesExtremes.ElementAt(i - 1).Amplitude);
                    if (Math.Abs(amplitude - maximumAbsolutesExtremes.ElementAt(i).Amplitude) < double.Epsilon)
                    {
                        var actualTime = maximumAbsolutesExtremes.ElementAt(i);
                        if (arrayMaximumAbsolutesExtremes.Last().Date.CompareTo(actualTime.Date) == 0)
                        {
                            arrayMaximumAbsolutesExtremes.Remove(arrayMaximumAbsolutesExtremes.Last());
                        }

                        arrayMaximumAbsolutesExtremes.Add(actualTime);
                    }
                }
                else
                {
                    arrayMaximumAbsolutesExtremes.Add(maximumAbsolutesExtremes.ElementAt(i));
                }
            }

            return arrayMaximumAbsolutesExtremes;
        }


        /// <summary>
        /// Fills both out lists in one pass over the samples and dates each event from its sample
        /// index. The coefficient is 100 × (height − MeanLevelMeters) / HeightUnitU, clamped to
        /// [20, 120]. Example: mean 3.0, U 2.5 and height 5.5 give 100; height 1.0 gives -80, which
        /// is raised to 20.
        /// </summary>
        protected static void GetAbsoluteExtremes(Prediction72H predictionOf72Hours, DateTime firstDate, TimeSpan hoursStep
            , out ICollection<TideEvent> maximumAbsolutesExtremes, out ICollection<TideEvent> minimumAbsolutesExtremes, PrimaryStation primaryStation)
        {
            maximumAbsolutesExtremes = new List<TideEvent>();
            minimumAbsolutesExtremes = new List<TideEvent>();
            // Starts at 1 and stops one short of the end so each sample has both neighbours; the
            // first and last samples can never be extremes.
            for (int i = 1; i < predictionOf72Hours.SizeArrays - 1; i++)
            {
                double previousTideAmplitude = predictionOf72Hours[i - 1];
                double actualTideAmplitude = predictionOf72Hours[i];
                double nextTideAmplitude = predictionOf72Hours[i + 1];
                // The >= on one side and strict < on the other make a flat bottom count once, at
                // its last sample. A sample equal to both neighbours is neither a minimum nor a
                // maximum; the maximum test mirrors this.
                if (previousTideAmplitude >= actualTideAmplitude && actualTideAmplitude < nextTideAmplitude)
                {
                    double coefficient = ComputeTidalCoefficientValue(100 * ((actualTideAmplitude - primaryStation.MeanLevelMeters) / primaryStation.HeightUnitU));
                    minimumAbsolutesExtremes.Add(new TideEvent(GetDateFromArrayIndex(i, firstDate, hoursStep), actualTideAmplitude, coefficient, TideEventType.Minimum));
                }
                else if (previousTideAmplitude <= actualTideAmplitude && actualTideAmplitude > nextTideAmplitude)
                {
                    double coefficient = ComputeTidalCoefficientValue(100 * ((actualTideAmplitude - primaryStation.MeanLevelMeters) / primaryStation.HeightUnitU));
                    maximumAbsolutesExtremes.Add(new TideEvent(GetDateFromArrayIndex(i, firstDate, hoursStep), actualTideAmplitude, coefficient, TideEventType.Maximum));
                }
            }
        }

        /// <summary>
        /// Merges both lists, sorts them with TideEvent.SortByDateAscending and filters with the
        /// two thresholds. Callers get the filtered list, a second filtered list with halved
        /// thresholds, or the raw merged list, depending on how many days each result covers.
        /// </summary>
        protected static ICollection<TideEvent> FindExtremes(ICollection<TideEvent> maximumAbsolutesExtremes, ICollection<TideEvent> minimumAbsolutesExtremes)
        {
            var tempListExtremeSortedByDateAscending = new List<TideEvent>(maximumAbsolutesExtremes);
            tempListExtremeSortedByDateAscending.AddRange(minimumAbsolutesExtremes);

            tempListExtremeSortedByDateAscending.Sort(TideEvent.SortByDateAscending);

            double minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes = MINIMUM_AMPLITUDE_DIFFERENCE_BETWEEN_TWO_CONSECUTIVE_EXTREMES;
            double minimumTimeDifferenceBetweenTwoConsecutiveExtremes = MINIMUM_TIME_DIFFERENCE_BETWEEN_TWO_CONSECUTIVE_EXTREMES;

            var outputExtreme = FindExtremesWithTimeHeightLimits(tempListExtremeSortedByDateAscending
                , minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes , minimumTimeDifferenceBetweenTwoConsecutiveExtremes);

            // Counts the distinct UTC calendar days among the kept events.
            var groupsFinded = outputExtreme
                   .Select(e => e.UtcEventTime.Date)
                   .GroupBy(e => e.Date);

            // Three or more distinct days are accepted as a complete result.
            if (groupsFinded.Count() >= 3)
            {
                //Normal
                return outputExtreme;
            }
            #region Shallow scratch

            // Halving both limits to 0.02525 and 1.5 h rejects fewer points on the second try.
            minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes = minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes / 2.0;
            minimumTimeDifferenceBetweenTwoConsecutiveExtremes = minimumTimeDifferenceBetweenTwoConsecutiveExtremes / 2.0;

            outputExtreme = FindExtremesWithTimeHeightLimits(tempListExtremeSortedByDateAscending
               , minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes, minimumTimeDifferenceBetweenTwoConsecutiveExtremes);

            groupsFinded = outputExtreme
                   .Select(e => e.UtcEventTime.Date)
                   .GroupBy(e => e.Date);

            if (groupsFinded.Count() >= 3)
            {
                //Normal
                return outputExtreme;
            }
            #endregion

            // When both passes cover fewer than three days, the merged list is returned without
            // filtering.
            return tempListExtremeSortedByDateAscending;
        }

        /// <summary>
        /// Walks the date-sorted events and keeps those that pass
        /// VerificationAccordingToNoaaSpecificities against both neighbours. Failing events are
        /// collected as a rejected run, which is cleared after each accepted event. When two
        /// accepted events in a row share a Kind, one event from the rejected run between them is
        /// inserted so that highs and lows can alternate.
        /// </summary>
        protected static ICollection<TideEvent> FindExtremesWithTimeHeightLimits(List<TideEvent> listAbsoluteExtremeSortedByDate
                    , double minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes, double minimumTimeDifferenceBetweenTwoConsecutiveExtremes)
        {
            var finalExtremeToGenerate = new LinkedList<TideEvent>();
            var rejectedExtreme = new LinkedList<TideEvent>();

            // The first and last inputs are only ever neighbours. The last is never added, and the
            // first is added only as the predecessor of the first accepted event.
            for (int index = 1; index < listAbsoluteExtremeSortedByDate.Count - 1; index++)
            {
                TideEvent previousEventTide = listAbsoluteExtremeSortedByDate.ElementAt(index - 1);
                TideEvent actualEventTide = listAbsoluteExtremeSortedByDate.ElementAt(index);
                TideEvent nextEventTide = listAbsoluteExtremeSortedByDate.ElementAt(index + 1);

                if (VerificationAccordingToNoaaSpecificities(
                    previousEventTide,
                    actualEventTide,
                    nextEventTide, minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes, minimumTimeDifferenceBetweenTwoConsecutiveExtremes))
                {
                    // The first accepted event brings its predecessor in without that predecessor
                    // being checked.
                    if (finalExtremeToGenerate.Count == 0)
                    {
                        finalExtremeToGenerate.AddLast(previousEventTide);
                        finalExtremeToGenerate.AddLast(actualEventTide);
                    }
                    else if (finalExtremeToGenerate.Last.Value.Kind == actualEventTide.Kind)
                    {
                        // One rejected event is inserted only if there is a run to pick from; with
                        // no rejected events, the two same-kind events end up adjacent.
                        if (rejectedExtreme.Count > 0)
                        {
                            var extreme = FindExtremeInRejected(rejectedExtreme, actualEventTide);
                            finalExtremeToGenerate.AddLast(extreme);
                        }
                        finalExtremeToGenerate.AddLast(actualEventTide);
                    }
                    else
                    {
                        finalExtremeToGenerate.AddLast(actualEventTide);
                    }
                    // The rejected run only matters for the gap before the next accepted event, so
                    // it restarts here.
                    rejectedExtreme.Clear();
                }
                else
                {
                    rejectedExtreme.AddLast(actualEventTide);
                }
            }

            return finalExtremeToGenerate.ToList();
        }

        /// <summary>
        /// Picks one event from a non-empty rejected run to sit between two same-kind accepted
        /// events. Only the first and last events of the run are ever candidates.
        /// </summary>
        protected static TideEvent FindExtremeInRejected(LinkedList<TideEvent> list, TideEvent actualEventTide)
        {
            // If the ends differ by more than the fixed threshold, the more extreme end is
            // returned. With a last Maximum that is the higher end, and with a last Minimum the
            // lower end. Example: first 1.30 and last 1.25 Maximum give first.
            if (Math.Abs(list.First.Value.Amplitude - list.Last.Value.Amplitude) > 0.020200000000000003)
            {
                if ((list.First.Value.Amplitude > list.Last.Value.Amplitude && list.Last.Value.Kind == TideEventType.Maximum) ||
                    (list.First.Value.Amplitude < list.Last.Value.Amplitude && list.Last.Value.Kind == TideEventType.Minimum))
                {
                    return list.First.Value;
                }

                return list.Last.Value;
            }
            else
            {
                // Otherwise the target time is the midpoint between the last rejected event and
                // the accepted one. Example: last rejected at 14:00 and accepted at 18:00 give a
                // span of -4 h and a midpoint of 16:00. A first rejected event at 12:00 is 4 h
                // from it and the last is 2 h, so the last is returned.
                TimeSpan timeSpan = list.Last.Value.UtcEventTime - actualEventTide.UtcEventTime;
                DateTime bestTime = actualEventTide.UtcEventTime.AddHours(timeSpan.TotalHours / 2.0);

                return GetNearestEventTideFromBestTimeForInjectionExtremes(bestTime, list.ToList());
            }
        }

        /// <summary>
        /// Scans the samples for strict turning points and detects zero crossings as slacks.
        /// prevDirection is set to 1 while a negative value rises and to -1 while a positive value
        /// falls. A slack is recorded at the sample just before the next value crosses zero, and
        /// direction then resets to 0.
        /// </summary>
        protected static void FindAbsoluteExtremesWithSlacks(Prediction72H predictionOf72Hours, DateTime firstDate, TimeSpan hoursStep
           , out ICollection<DataPoint> maximumAbsolutesExtremes, out ICollection<DataPoint> minimumAbsolutesExtremes, out ICollection<CurrentEvent> listSlacksEvents)
        {
            maximumAbsolutesExtremes = new List<DataPoint>();
            minimumAbsolutesExtremes = new List<DataPoint>();
            listSlacksEvents = new List<CurrentEvent>();
            int prevDirection = 0;

            for (int index = 1; index < predictionOf72Hours.SizeArrays - 1; index++)
            {
                double previousTideAmplitude = predictionOf72Hours[index - 1];
                double actualTideAmplitude = predictionOf72Hours[index];
                double nextTideAmplitude = predictionOf72Hours[index + 1];

                // Strict inequalities on both sides mean that a flat top or bottom yields no
                // extreme here, unlike GetAbsoluteExtremes.
                if (previousTideAmplitude - actualTideAmplitude > 0 && nextTideAmplitude - actualTideAmplitude > 0)
                {
                    minimumAbsolutesExtremes.Add(new DataPoint(GetDateFromArrayIndex(index, firstDate, hoursStep), actualTideAmplitude));
                }
                else if (previousTideAmplitude - actualTideAmplitude < 0 && nextTideAmplitude - actualTideAmplitude < 0)
                {
                    maximumAbsolutesExtremes.Add(new DataPoint(GetDateFromArrayIndex(index, firstDate, hoursStep), actualTideAmplitude));
                }

                // Example: samples -0.2, -0.05, 0.1. At -0.05 the value is negative and rising, so
                // direction is 1; the next value 0.1 is positive, so a SlackBeforeFlood is dated
                // at the -0.05 sample.
                if (actualTideAmplitude < 0 && actualTideAmplitude < nextTideAmplitude)
                {
                    prevDirection = 1;
                }
                else if (actualTideAmplitude > 0 && actualTideAmplitude > nextTideAmplitude)
                {
                    prevDirection = -1;
                }

                if (prevDirection == 1)
                {
                    if (nextTideAmplitude > 0)
                    {
                        listSlacksEvents.Add(new CurrentEvent(GetDateFromArrayIndex(index, firstDate, hoursStep), 0,0, CurrentEventType.SlackBeforeFlood));

                        prevDirection = 0;
                    }
                }
                else if (prevDirection == -1 && nextTideAmplitude < 0)
                {
                    // A falling positive run that turns negative gives a SlackBeforeEbb at the
                    // last non-negative sample. Speed and amplitude are passed as 0.
                    listSlacksEvents.Add(new CurrentEvent(GetDateFromArrayIndex(index, firstDate, hoursStep), 0,0, CurrentEventType.SlackBeforeEbb));
                    prevDirection = 0;
                }

            }
        }

        /// <summary>
        /// Converts a sample index to a time by multiplying the step in hours. Example: a 5-minute
        /// step (about 0.0833 h) at index 12 gives firstDate + 1 h.
        /// </summary>
        protected static DateTime GetDateFromArrayIndex(int index, DateTime firstDate, TimeSpan hoursStep)
        {
            return firstDate.AddHours((hoursStep.TotalHours) * index);
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Get the nearest eventTide from the bestTime
        /// </summary>
        /// <param name="bestTimeForExtreme">The ideal point</param>
        /// <param name="inflectionExtremes">the list of event around the best time event</param>
        /// <returns>Return the best PointTideEvent correspond to the best time in parameter</returns>
        private static TideEvent GetNearestEventTideFromBestTimeForInjectionExtremes(DateTime bestTimeForExtreme, ICollection<TideEvent> inflectionExtremes)
        {
            double firstExtremeDistanceFromBestTimerInHours = Math.Abs(inflectionExtremes.First().UtcEventTime.Subtract(bestTimeForExtreme).TotalHours);
            double lastExtremeDistanceFromBestTimerInHours = Math.Abs(inflectionExtremes.Last().UtcEventTime.Subtract(bestTimeForExtreme).TotalHours);

            // Ties go to the last element. FindExtremeInRejected passes a non-empty list; First()
            // would throw on an empty one.
            if (firstExtremeDistanceFromBestTimerInHours < lastExtremeDistanceFromBestTimerInHours)
            {
                return inflectionExtremes.First();
            }
            else
            {
                return inflectionExtremes.Last();
            }
        }

        /// <summary>
        /// Clamps to [20, 120]: 130 gives 120, 15 gives 20, and 75 is kept.
        /// </summary>
        private static double ComputeTidalCoefficientValue(double tidalCoefficient)
        {
            if (tidalCoefficient > 120.0)
            {
                return 120.0;
            }
            else if (tidalCoefficient < 20.0)
            {
                return 20.0;
            }
            else
            {
                return tidalCoefficient;
            }
        }


        /// <summary>
        /// Returns false if either neighbour is both closer than the amplitude limit and closer
        /// than the time limit; distance in only one of the two is enough to pass.
        /// </summary>
        private static bool VerificationAccordingToNoaaSpecificities(TideEvent previousEventTide,
                          TideEvent actualEventTide,
                          TideEvent nextEventTide, double minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes, double minimumTimeDifferenceBetweenTwoConsecutiveExtremes)
        {
            var amplitudeDiffPrevious = Math.Abs(previousEventTide.Amplitude - actualEventTide.Amplitude);
            var hoursDiffPrevious = Math.Abs((previousEventTide.UtcEventTime - actualEventTide.UtcEventTime).TotalHours);

            var amplitudeDiffNext = Math.Abs(nextEventTide.Amplitude - actualEventTide.Amplitude);
            var hoursDiffNext = Math.Abs((nextEventTide.UtcEventTime - actualEventTide.UtcEventTime).TotalHours);

            // Example with limits 0.0505 and 3: a previous event at 10:00 (1.20) and this event at
            // 11:00 (1.18) differ by 0.02 and 1 h, so the event is rejected. At 0.5 instead of
            // 1.18 the amplitude gap passes.
            if (amplitudeDiffPrevious < minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes && hoursDiffPrevious < minimumTimeDifferenceBetweenTwoConsecutiveExtremes)
            {
                return false;
            }
            if (amplitudeDiffNext < minimumAmplitudeDifferenceBetwenTwoConsecutiveExtremes && hoursDiffNext < minimumTimeDifferenceBetweenTwoConsecutiveExtremes)
            {
                return false;
            }
            return true;
        }



        #endregion
    }
}
