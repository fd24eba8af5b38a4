using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.TideCurrent
{
	/// <summary>
	/// Contains methods to provide HW and LW  of a prediction day.
	/// </summary>
	/// <remarks>For Admiralty and Noaa station</remarks>
	internal sealed class TidalExtreme : Extreme
	{
		#region fields

		/// <summary>
		/// HW and LW of the prediction day.
		/// </summary>
		private readonly ICollection<TideEvent> _Extremes;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="TidalExtreme"/> class.
		/// </summary>
		/// <param name="predictionOf72Hours">The prediction data over a 72 hour period.</param>
		/// <param name="dateOfPrediction">The target day to compute HW and LW.</param>
		/// <param name="firstDate">The first day of the 72 hour period.</param>
		/// <param name="hoursStep">The time step of the prediction.</param>
		/// <param name="primaryStation">The primary station.</param>
		public TidalExtreme(Prediction72H predictionOf72Hours, DateTime dateOfPrediction, DateTime firstDate, TimeSpan hoursStep, PrimaryStation primaryStation)
		{
			// Extremes come from the 72-hour prediction but only the target day is kept, framed by
			// one event from the days before and after.
			this._Extremes = FindExtremesAndCalculateTidalCoefficient(predictionOf72Hours, firstDate, primaryStation, dateOfPrediction, hoursStep);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TidalExtreme"/> class.
		/// </summary>
		/// <param name="extremes">
		/// Every <see cref="TideEvent"/> of the prediction.
		/// </param>
		/// <param name="date">The target day to compute HW and LW.</param>
		public TidalExtreme(IEnumerable<TideEvent> extremes, DateTime date)
		{
			// Precomputed events are only filtered to the UTC date of date; no previous or next
			// event is added.
			this._Extremes = FilterExtremeAccordingPredictionDate(extremes, date);
		}

		/// <summary>
		/// High and Low water of <see cref="Prediction"/> day.
		/// </summary>
		public ICollection<TideEvent> Extremes
		{
			get { return this._Extremes; }
		}

		private ICollection<TideEvent> FindExtremesAndCalculateTidalCoefficient(Prediction72H predictionOf72Hours, DateTime firstDate, PrimaryStation primaryStation, DateTime dateOfPrediction, TimeSpan hoursStep)
		{
			List<TideEvent> extremes = new List<TideEvent>();

			#region local variables

			ICollection<TideEvent> timesLevelsMins;
			ICollection<TideEvent> timesLevelsMaxs;
			ICollection<TideEvent> absoluteExtremesOf72hours;

			TideEvent previousEventTide = null;
			TideEvent nextEventTide = null;
			#endregion

			// Compute minimum/maximum of each harmonic
			Extreme.GetAbsoluteExtremes(predictionOf72Hours, firstDate, hoursStep, out timesLevelsMins, out timesLevelsMaxs, primaryStation);

			// Find maximum in minimum time limit an minimum in maximum time limit
			absoluteExtremesOf72hours = Extreme.FindExtremes(timesLevelsMins, timesLevelsMaxs);


			#region Get extremes of 72 hour prediction on dateOfPrediction

			// Add extremes to predict in extremes
			foreach (TideEvent extreme in absoluteExtremesOf72hours)
			{
				// Compared by the UTC date of each event, so "the day" is a UTC day.
				if (extreme.UtcEventTime.Date == dateOfPrediction.Date)
				{
					extremes.Add(extreme);
				}
			}

			//Sort extremes
			extremes.Sort(TideEvent.SortByDateAscending);

			// First and last expected tide event.
			FindPreviousAndNextTideEventsFromPredictionDay(dateOfPrediction, absoluteExtremesOf72hours, out previousEventTide, out nextEventTide);
			//in extremes add previous and next tide event of prediction
			extremes.Insert(0, previousEventTide);
			extremes.Add(nextEventTide);

			// Merges consecutive events of the same kind so that the list alternates HW and LW.
			var ret = TidalExtreme.ComputeTideEventsIfKindOfTwoConsecutiveEventsAreEqual(extremes);
			#endregion
			return ret;
		}

		/// <summary>
		/// Finds the previous and next extreme according to prediction date.
		/// </summary>
		/// 
		/// <param name="predictionDay">
		/// The date of computation.
		/// </param>
		/// <param name="extremesOf72hours">
		/// original extreme from Admiralty checked algorithm.
		/// </param>
		/// <param name="previousEventTide">
		/// previous HighWater or LowWater .
		/// </param>
		/// <param name="nextEventTide">
		/// Next HighWater or LowWater.
		/// </param>
		private static void FindPreviousAndNextTideEventsFromPredictionDay(DateTime predictionDay, ICollection<TideEvent> extremesOf72hours, out TideEvent previousEventTide, out TideEvent nextEventTide)
		{
			// All results start at the first event; if no event follows the prediction day,
			// nextEventTide stays at the first event.
			TideEvent extremePrecedent = extremesOf72hours.First();
			previousEventTide = extremesOf72hours.First();
			nextEventTide = extremesOf72hours.First();

			for (int i = 0; i < extremesOf72hours.Count; i++)
			{
				TideEvent extreme = extremesOf72hours.ElementAt(i);

				if (extreme.UtcEventTime.Date == predictionDay.Date)
				{
					// Keeps the last event found before the first event of the prediction day; it
					// must fall on an earlier date.
					if (previousEventTide.UtcEventTime < extremePrecedent.UtcEventTime)
					{
						if (extremePrecedent.UtcEventTime.Date < predictionDay.Date)
						{
							previousEventTide = extremePrecedent;
						}
					}
				}
				else if (extreme.UtcEventTime.Date > predictionDay.Date)
				{
					nextEventTide = extreme;
					break;
				}

				extremePrecedent = extreme;
			}
		}

		/// <summary>
		/// Computes the tide events if kind of two consecutive events are equal.
		/// </summary>
		/// <param name="initialTideEvents">The initial tide events.</param>
		/// <remarks>
		/// The estimated HW or LW previously calculated may sometimes provide two events in the same type (eg LW and LW) calculation of true extreme is totally unsafe.
		/// This calculation ensures consistency of results if two extremes in a row are to different kinds (HW or LW).
		/// </remarks>
		private static IList<TideEvent> ComputeTideEventsIfKindOfTwoConsecutiveEventsAreEqual(ICollection<TideEvent> initialTideEvents)
		{
			List<TideEvent> returnedTideEvents = new List<TideEvent>();

			// A single event is returned as is; an empty collection makes First throw.
			if (initialTideEvents.Count < 2)
			{
				returnedTideEvents.Add(initialTideEvents.First());
			}
			else
			{
				// Each pair is looked at once; after a merge i also skips the second event of the
				// pair.
				for (int i = 0; i < initialTideEvents.Count - 1; i++)
				{
					if (initialTideEvents.ElementAt(i).Kind != initialTideEvents.ElementAt(i + 1).Kind)
					{
						returnedTideEvents.Add(initialTideEvents.ElementAt(i));
						// On the last pair, the last event is added too, since the loop stops one
						// short of the end.
						if (i == initialTideEvents.Count - 2)
						{
							returnedTideEvents.Add(initialTideEvents.ElementAt(i + 1));
						}
					}
					else if (initialTideEvents.ElementAt(i).Kind == TideEventType.Maximum)
					{
						// Of two consecutive HWs the higher one is kept; on equal amplitude the
						// later one is kept.
						if (initialTideEvents.ElementAt(i).Amplitude > initialTideEvents.ElementAt(i + 1).Amplitude)
						{
							returnedTideEvents.Add(initialTideEvents.ElementAt(i));
						}
						else
						{
							returnedTideEvents.Add(initialTideEvents.ElementAt(i + 1));
						}
						i++;
						if (i == initialTideEvents.Count - 2)
						{
							returnedTideEvents.Add(initialTideEvents.ElementAt(i + 1));
						}
					}
					else
					{
						// Of two consecutive LWs the lower one is kept; on equal amplitude the
						// later one is kept.
						if (initialTideEvents.ElementAt(i).Amplitude < initialTideEvents.ElementAt(i + 1).Amplitude)
						{
							returnedTideEvents.Add(initialTideEvents.ElementAt(i));
						}
						else
						{
							returnedTideEvents.Add(initialTideEvents.ElementAt(i + 1));
						}
						i++;
						if (i == initialTideEvents.Count - 2)
						{
							returnedTideEvents.Add(initialTideEvents.ElementAt(i + 1));
						}
					}
				}
			}
			return returnedTideEvents;
		}

		private static ICollection<TideEvent> FilterExtremeAccordingPredictionDate(IEnumerable<TideEvent> extremes, DateTime date)
		{
			List<TideEvent> extremesOfOneDay = new List<TideEvent>();
			DateTime dateToKeep = date.Date;

			foreach (TideEvent tideEvent in extremes)
			{
				if (tideEvent.UtcEventTime.Date == dateToKeep)
				{
					extremesOfOneDay.Add(tideEvent);
				}
			}

			return extremesOfOneDay;
		}
	}
}
