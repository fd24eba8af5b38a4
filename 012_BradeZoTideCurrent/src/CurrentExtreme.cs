/*
 * Builds the time-ordered list of current events for one prediction day, either by detecting them
 * in a Prediction72H or by filtering events already computed. The detecting path takes maxima,
 * minima and slacks from FindAbsoluteExtremesWithSlacks, FindMaximumExtremes and
 * FindMinimumExtremes. It turns each extremum into a CurrentEvent whose kind and direction follow
 * the sign of its amplitude, and buckets it by calendar day relative to the prediction date. The
 * nearest event on each side of that day is kept so the list spans midnight, and slacks between
 * those two bounds are merged in.
 */
namespace BradeZo.TideCurrent
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class CurrentExtreme : Extreme
    {
        /// <summary>
        /// Set once by either constructor; CurrentEvents returns this same collection.
        /// </summary>
        private readonly ICollection<CurrentEvent> _CurrentEvent;

        public CurrentExtreme(Prediction72H predictionOf72Hours, DateTime dateOfPrediction, DateTime firstDate, TimeSpan hoursStep, PrimaryCurrentStation primaryCurrentStation)
        {
            _CurrentEvent = FindCurrentEvents(predictionOf72Hours, dateOfPrediction, firstDate, primaryCurrentStation, hoursStep);
        }

        public CurrentExtreme(IEnumerable<CurrentEvent> currentEvents, DateTime date)
        {
            _CurrentEvent = FilterEventsAccordingToPredictionDate(currentEvents, date);
        }

        public ICollection<CurrentEvent> CurrentEvents
        {
            get { return _CurrentEvent; }
        }

        private static ICollection<CurrentEvent> FindCurrentEvents(Prediction72H predictionOf72Hours, DateTime dateOfPrediction, DateTime firstDate, PrimaryCurrentStation primaryCurrentStation, TimeSpan hoursStep)
        {
            List<CurrentEvent> eventAtDatePrediction = new List<CurrentEvent>();
            List<CurrentEvent> eventAfterDatePrediction = new List<CurrentEvent>();
            List<CurrentEvent> eventBeforeDatePrediction = new List<CurrentEvent>();

            double period = primaryCurrentStation.CurrentPeriodInHours();

            ICollection<DataPoint> maximumExtrems;
            ICollection<DataPoint> minimumExtrems;
            ICollection<CurrentEvent> slackExtrems;
            // Fills the three out collections. slackExtrems already holds CurrentEvent objects, so
            // it skips the conversion done below for peaks.
            FindAbsoluteExtremesWithSlacks(predictionOf72Hours, firstDate, hoursStep, out maximumExtrems, out minimumExtrems, out slackExtrems);
            
            // Every absolute maximum extreme product
            ICollection<DataPoint> maximumCurrents = FindMaximumExtremes(period, maximumExtrems);
            foreach (DataPoint maximum in maximumCurrents)
            {
                // The sign picks the kind: a positive maximum is MaxFlood and zero or negative is
                // MaxEbb. The direction is the station's matching flood or ebb angle.
                CurrentEventType kind = maximum.Amplitude > 0 ? CurrentEventType.MaxFlood : CurrentEventType.MaxEbb;
                double directionAngleDegree = maximum.Amplitude > 0 ? primaryCurrentStation.FloddDirectionAngleDegree : primaryCurrentStation.EbbDirectionAngleDegree;
                CurrentEvent currentEvent = new CurrentEvent(maximum.Date, maximum.Amplitude, directionAngleDegree, kind);
                // Buckets by UTC calendar day: the same day as dateOfPrediction, a later time, or
                // earlier.
                if (maximum.Date.Date == dateOfPrediction.Date)
                {
                    eventAtDatePrediction.Add(currentEvent);
                }
                else if (maximum.Date > dateOfPrediction.Date)
                {
                    eventAfterDatePrediction.Add(currentEvent);
                }
                else
                {
                    eventBeforeDatePrediction.Add(currentEvent);
                }
            }

            // Every absolute minimum extreme product
            ICollection<DataPoint> minimumCurrents = FindMinimumExtremes(period, minimumExtrems);
            foreach (DataPoint minimum in minimumCurrents)
            {
                // For minima the test is reversed: a negative value is MinEbb and zero or positive
                // is MinFlood.
                CurrentEventType kind = minimum.Amplitude < 0 ? CurrentEventType.MinEbb : CurrentEventType.MinFlood;
                double directionAngleDegree = minimum.Amplitude < 0 ? primaryCurrentStation.EbbDirectionAngleDegree : primaryCurrentStation.FloddDirectionAngleDegree;
                CurrentEvent currentEvent = new CurrentEvent(minimum.Date, minimum.Amplitude, directionAngleDegree, kind);
                if (minimum.Date.Date == dateOfPrediction.Date)
                {
                    eventAtDatePrediction.Add(currentEvent);
                }
                else if (minimum.Date.Date > dateOfPrediction.Date)
                {
                    eventAfterDatePrediction.Add(currentEvent);
                }
                else
                {
                    eventBeforeDatePrediction.Add(currentEvent);
                }
            }

            CurrentEvent before = null;
            CurrentEvent after = null;
            // The latest event before the day joins the day's list, so the result opens just
            // before midnight. For example, with peaks at June 9 22:00 and June 10 04:00, the list
            // starts at 22:00 on June 9.
            if (eventBeforeDatePrediction.Count > 0)
            {
                eventBeforeDatePrediction.Sort(CurrentEvent.SortAscending);
                before = eventBeforeDatePrediction.Last();
                eventAtDatePrediction.Add(before);
            }
            else
            {
                // With no earlier peak, the day's earliest event becomes the lower bound.
                eventAtDatePrediction.Sort(CurrentEvent.SortAscending);
                before = eventAtDatePrediction.FirstOrDefault();
            }

            // The earliest later event is appended in the same way. If there is none, the latest
            // event already in the list closes the range, and that may be the added before event.
            if (eventAfterDatePrediction.Count > 0)
            {
                eventAfterDatePrediction.Sort(CurrentEvent.SortAscending);
                after = eventAfterDatePrediction.First();
                eventAtDatePrediction.Add(after);
            }
            else
            {
                eventAtDatePrediction.Sort(CurrentEvent.SortAscending);
                after = eventAtDatePrediction.LastOrDefault();
            }

            // Both bounds are null only when no peak was found, and then no slack is added. Slacks
            // are kept strictly between the bounds: with bounds June 9 22:00 and June 11 05:00, a
            // slack at June 10 01:10 is kept but one at exactly 22:00 is dropped.
            if (null != before && null != after)
            {
                DateTime minDate = before.UtcEventTime;
                DateTime maxDate = after.UtcEventTime;
                eventAtDatePrediction.AddRange(slackExtrems.Where(slack => slack.UtcEventTime > minDate && slack.UtcEventTime < maxDate));
            }

            // The final sort places the added bounds and slacks in time order among the day's
            // peaks.
            eventAtDatePrediction.Sort(CurrentEvent.SortAscending);

            return eventAtDatePrediction;
        }

        /// <summary>
        /// Returns a new list of the events whose UtcEventTime day-of-month equals date.Day; the
        /// input sequence is left unchanged.
        /// </summary>
        private static ICollection<CurrentEvent> FilterEventsAccordingToPredictionDate(IEnumerable<CurrentEvent> currentEvents, DateTime date)
        {
            return currentEvents.Where(currentEvent => currentEvent.UtcEventTime.Day == date.Day).ToList();
        }
    }   
}
