/*
 * Describes which dates are covered, as date ranges plus single event dates. The constructor drops
 * empty entries, sorts the events and builds a sorted list of every range endpoint and event;
 * FirstDate, LastDate, Bounds and Contains read from that list. NextDate and PreviousDate walk
 * only the events and depend on their sort order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
	public struct TimeCoverage
	{
		/// <summary>
		/// Both lists are null, so it ends up with empty lists and IsEmpty true.
		/// </summary>
		public static readonly TimeCoverage Empty = new TimeCoverage(null, null);
		
		public TimeCoverage(DateRange coveredRange, List<Date> events):this(new List<DateRange>{ coveredRange }, events)
		{
		}

		public DateRange Bounds
		{
			get
			{
				return this.HasInterval ? DateRange.FromDates(this.FirstDate, this.LastDate): DateRange.Empty;
			}
		}

		public TimeCoverage(List<DateRange> coveredRanges, List<Date> events)
		{
			// Assigning a default value first gives every field a value, which a struct
			// constructor needs before it can call the auto-property setters.
			this = new TimeCoverage();

			List<DateRange> filteredCoveredRanges = coveredRanges == null ? new List<DateRange>() : coveredRanges.Where(c => !c.IsEmpty).ToList();
			this.CoveredRanges = filteredCoveredRanges;
			
			List<Date> filteredEvents = events == null ? new List<Date>() : events.Where(e => !e.IsEmpty).ToList();
			filteredEvents.Sort();
			this.Events = filteredEvents;
			
			this._Dates = new List<Date>();
			
			if (this.CoveredRanges != null)
			{
				for (int i = 0; i < this.CoveredRanges.Count; i++)
				{
					this._Dates.Add(this.CoveredRanges[i].First);
					this._Dates.Add(this.CoveredRanges[i].Second);
				}
			}
			
			if (this.Events != null)
			{
				this._Dates.AddRange(this.Events);
			}
			
			// Sorted so that index 0 and the last index are the earliest and latest dates overall.
			this._Dates.Sort();

		}
		
		#region Properties
		
		public List<DateRange> CoveredRanges { get; private set; }

		public List<Date> Events { get; private set; }

		private List<Date> _Dates { get; set; }
		
		public ReadOnlyCollection<Date> Dates
		{
			get
			{
				ReadOnlyCollection<Date> returnValue = null;

				if (this._Dates != null)
				{
					// Wraps the internal list without copying it; returns null for
					// default(TimeCoverage), which never ran a constructor.
					returnValue = new ReadOnlyCollection<Date>(this._Dates);
				}
				
				return returnValue;
			}
		}
		
		public Boolean IsEmpty
		{
			get
			{
				Boolean returnValue = true;
				
				if ((this.CoveredRanges != null) && (this.CoveredRanges.Count > 0))
				{
					returnValue = false;
				}
				else if ((this.Events != null) && (this.Events.Count > 0))
				{
					returnValue = false;
				}
				
				return returnValue;
			}
		}
		
		public Boolean HasInterval
		{
			get
			{
				Boolean returnValue = false;

				if (!this.IsEmpty)
				{
					// Each range counts as two dates and each event as one; a single event gives 1
					// and no interval, while a single range gives 2.
					Int32 nb = (this.CoveredRanges == null ? 0 : this.CoveredRanges.Count * 2);
					nb += (this.Events == null ? 0 : this.Events.Count);
					
					returnValue = nb >= 2;
				}

				return returnValue;
			}
		}

		public Date LastDate
		{
			get
			{
				return this.IsEmpty ? Date.Empty : this.Dates[this.Dates.Count - 1];
			}
		}
		
		public Date FirstDate
		{
			get
			{
				return this.IsEmpty ? Date.Empty : this.Dates[0];
			}
		}
		
		#endregion
		
		
		
		// <summary>
		// Returns <c>Date.Empty</c> if there is no next date.
		// </summary>
		public Date NextDate(Date date)
		{
			Date returnValue = Date.Empty;
			
			if (this.Events != null)
			{
				for (int i = 0; i < this.Events.Count; i++)
				{
					Date eventDate = this.Events[i];
					
					// Events are sorted, so the first later one found is the nearest; range
					// endpoints are not considered.
					if(eventDate.CompareTo(date) > 0)
					{
						returnValue = eventDate;
						break;
					}
				}
			}
			
			return returnValue;
		}
		
		// <summary>
		// Returns <c>Date.Empty</c> if there is no previous date.
		// </summary>
		public Date PreviousDate(Date date)
		{
			Date returnValue = Date.Empty;
			
			if (this.Events != null)
			{
				for (int i = this.Events.Count - 1; i >= 0; i--)
				{
					Date eventDate = this.Events[i];
					
					if(eventDate.CompareTo(date) < 0)
					{
						returnValue = eventDate;
						break;
					}
				}
			}
			
			return returnValue;
		}

		public Boolean Contains(Date date)
		{
			if (this.IsEmpty) return false;
			
			// Only the overall bounds are checked, so with ranges 1–2 and 5–6 a date of 3 counts
			// as contained.
			return (date >= this.FirstDate) && (date <= this.LastDate);
		}
	}
}
