using System;

namespace BradeZo.TideCurrent
{
	/// <summary>
	/// A minimum and maximum AdmiraltyEventTide value.
	/// </summary>
	internal sealed class TideEventIntervalAdmiralty
	{
		#region internal field
		public AdmiraltyEventTide MaxLimit;
		public AdmiraltyEventTide MinLimit;
		#endregion

		/// <summary>
		/// Is Inclusive.
		/// </summary>
		/// <param name="date">The compare date.</param>
		/// <returns><c>true</c> if the date lies between the minimum and maximum limits; otherwise, <c>false</c>.</returns>
		public bool IsInclusive(DateTime date)
		{
			bool returnedReuslt = false;

			// Both ends of the interval are included, so a date equal to either limit counts as
			// inside. Both limits must be non-null.
			if ((date.CompareTo(this.MinLimit.UtcEventTime) >= 0) && (date.CompareTo(this.MaxLimit.UtcEventTime) <= 0))
			{
				returnedReuslt = true;
			}
			return returnedReuslt;
		}
	}
}
