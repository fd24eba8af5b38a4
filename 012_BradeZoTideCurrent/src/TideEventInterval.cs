/*
 * Holds two tide events bounding a time span and tests whether a date falls inside it, with both
 * ends included.
 */
using System;

namespace BradeZo.TideCurrent
{
	/// <summary>
	/// A minimum and maximum IEventTide value
	/// </summary>
	internal sealed class TideEventInterval
	{
		#region internal field

		public IEventTide MaxLimit;
		public IEventTide MinLimit;
		#endregion

		public bool IsInclusive(DateTime date)
		{
			bool returnedReuslt = false;

			// Both limits must be set before calling; a date equal to either limit's event time
			// counts as inside.
			if ((date.CompareTo(this.MinLimit.UtcEventTime) >= 0) && (date.CompareTo(this.MaxLimit.UtcEventTime) <= 0))
			{
				returnedReuslt = true;
			}
			return returnedReuslt;
		}
	}
}
