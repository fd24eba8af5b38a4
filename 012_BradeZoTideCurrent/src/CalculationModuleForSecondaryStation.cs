namespace BradeZo.TideCurrent
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Implementation which share code between UKHO and Admiralty for secondary computation
    /// </summary>
    internal abstract class CalculationModuleForSecondaryStation : SortEventByDate
    {
        #region Public and protected Methods

        /// <summary>
        /// Remove events date not in the date chosen and choose between similar
        /// events to keep one and remove the other.
        /// </summary>
        /// <param name="orderedExtremaByDateAscending">list of events to filtre</param>
        /// <param name="date">date chosen by the user to predict tide</param>
        /// <returns>list of filtred events</returns>
        protected static IEnumerable<IEventTide> FiltreExtremaForEventInterval(
            IEnumerable<IEventTide> orderedExtremaByDateAscending, DateTime date)
        {
            // We decalre the local variable and find the nearest date in the list
            // with the date in parameter
            IEventTide bestMaxExtrema = null;

            // Midday is the reference point for picking the anchor extremum.
            DateTime dateTime12 = date.AddHours(12);
            DateTime dateTime0 = date;
            DateTime dateTime24 = date.AddDays(1);

            // An empty input leaves this null and the loops below would dereference it, so the
            // list must be non-empty.
            bestMaxExtrema = orderedExtremaByDateAscending.FirstOrDefault();

            foreach (IEventTide i_event in orderedExtremaByDateAscending)
            {
                // Ties keep the earlier event because only a strictly closer one replaces it.
                if (Math.Abs((i_event.UtcEventTime - dateTime12).TotalHours) < Math.Abs((bestMaxExtrema.UtcEventTime - dateTime12).TotalHours))
                {
                    bestMaxExtrema = i_event;
                }
            }

            // Second search extremum with max amplitude in the predict day
            foreach (IEventTide i_event in orderedExtremaByDateAscending)
            {
                // An event only replaces the anchor if it is higher and falls strictly inside the
                // day; the bounds exclude both midnights.
                if (i_event.Amplitude > bestMaxExtrema.Amplitude)
                {
                    if (i_event.UtcEventTime.CompareTo(dateTime0) > 0)
                    {
                        if (i_event.UtcEventTime.CompareTo(dateTime24) < 0)
                        {
                            bestMaxExtrema = i_event;
                        }
                    }
                }
            }

            // Add the best extremum in the list of And after the TimeTide
            var listExtremaAfterBestMaxExtrema = new List<IEventTide>
                    {
                        bestMaxExtrema
                    };

            // Create the list of extremum and add to the list
            var listExtremaBeforeBestMaxExtrema = new List<IEventTide>();

            // Create list of max and max available every 12 or 24 hours
            foreach (IEventTide i_event in orderedExtremaByDateAscending)
            {
                // Events at the exact anchor time go into neither list, so duplicates of the
                // anchor's time are dropped.
                if (i_event.UtcEventTime.CompareTo(bestMaxExtrema.UtcEventTime) > 0)
                {
                    listExtremaAfterBestMaxExtrema.Add(i_event);
                }

            if (i_event.UtcEventTime.CompareTo(bestMaxExtrema.UtcEventTime) < 0)
                {
                    listExtremaBeforeBestMaxExtrema.Add(i_event);
                }
            }

            // The anchor is added so the backward walk starts from it; the walk then skips its
            // first entry.
            listExtremaBeforeBestMaxExtrema.Add(bestMaxExtrema);
            // Newest first, so the backward filter walks away from the anchor.
            listExtremaBeforeBestMaxExtrema.Sort((p, q) => SortDescending(p, q));

            // Clear listExtremaAfterBestMaxExtrema from old Values
            IEnumerable<IEventTide> listValLowAfter = DeleteExtremaNotAbsoluteAfterBestMaxExtrema(
                listExtremaAfterBestMaxExtrema);

            // Clear listExtremaBeforeBestMaxExtrema from old Values
            IEnumerable<IEventTide> listValLowBefore = DeleteExtremaNotAbsoluteBeforeBestMaxExtrema(
                listExtremaBeforeBestMaxExtrema);

            // The before list is re-sorted ascending, so joining it with the after list keeps time
            // order.
            var tideCalculated = new List<IEventTide>(listValLowBefore);
            tideCalculated.AddRange(listValLowAfter);

            return tideCalculated;
        }

        /// <summary>
        /// Delete the extrema not absolute after the max extremum found.
        /// </summary>
        /// <param name="listExtremaAfterBestMaxExtrema">all extremum before the max extremum</param>
        /// <returns>list of extremum with without extremum not absolute</returns>
        private static IEnumerable<IEventTide> DeleteExtremaNotAbsoluteAfterBestMaxExtrema(
            IEnumerable<IEventTide> listExtremaAfterBestMaxExtrema)
        {
            var listExtremum = new List<IEventTide>();
            IEventTide currentEvent = null;
            var flag = 0;

            bool flagForLoop = true;
            foreach (IEventTide i_event in listExtremaAfterBestMaxExtrema)
            {
                if (flagForLoop)
                {
                    listExtremum.Add(i_event);
                    currentEvent = i_event;
                    flagForLoop = false;
                }
                else
                {
                    // The last event in the list is always kept, whatever its kind.
                    if (
                        i_event.UtcEventTime.CompareTo(
                            listExtremaAfterBestMaxExtrema.Last().UtcEventTime) == 0)
                    {
                        listExtremum.Add(i_event);
                    }
                    else if (i_event.Kind == TideEventType.Minimum && currentEvent.Kind == TideEventType.Minimum)
                    {
                        // A second low in a row is dropped and marks that the next change of kind
                        // must be kept.
                        flag = 1;
                    }
                    else if (i_event.Kind == TideEventType.Minimum && currentEvent.Kind == TideEventType.Minimum)
                    {
                        flag = 1;
                    }
                    else if (flag == 1 && i_event.Kind != currentEvent.Kind)
                    {
                        flag = 0;
                        listExtremum.Add(i_event);
                        currentEvent = i_event;
                    }
                    else if (flag == 0 && i_event.Kind != currentEvent.Kind)
                    {
                        listExtremum.Add(i_event);
                        currentEvent = i_event;
                    }
                }
            }

            return listExtremum;
        }

        /// <summary>
        /// Delete the extrema not absolute before the max extremum found.
        /// </summary>
        /// <param name="listExtremaBeforeBestMaxExtrema">all extremum after the max extremum</param>
        /// <returns>list of extremum with without extremum not absolute</returns>
        private static IEnumerable<IEventTide> DeleteExtremaNotAbsoluteBeforeBestMaxExtrema(
            IEnumerable<IEventTide> listExtremaBeforeBestMaxExtrema)
        {
            var listExtremum = new List<IEventTide>();
            IEventTide currentEvent = null;
            var flag = 0;

            bool flagForLoop = true;
            foreach (IEventTide i_event in listExtremaBeforeBestMaxExtrema)
            {
                if (flagForLoop)
                {
                    currentEvent = i_event;
                    flagForLoop = false;
                }
                else
                {
                    // The anchor itself is never added here, which avoids listing it twice when
                    // both halves are joined.
                    if (i_event.Kind == TideEventType.Minimum && currentEvent.Kind == TideEventType.Minimum)
                    {
                        flag = 1;
                    }
                    else if (i_event.Kind == TideEventType.Minimum && currentEvent.Kind == TideEventType.Minimum)
                    {
                        flag = 1;
                    }
                    else if (flag == 1 && i_event.Kind != currentEvent.Kind)
                    {
                        flag = 0;
                        listExtremum.Add(i_event);
                        currentEvent = i_event;
                    }
                    else if (flag == 0 && i_event.Kind != currentEvent.Kind)
                    {
                        listExtremum.Add(i_event);
                        currentEvent = i_event;
                    }
                }
            }

            // The backward walk collected events newest first; this restores oldest first.
            listExtremum.Sort((p, q) => SortAscending(p, q));

            return listExtremum;
        }

        #endregion
    }
}
