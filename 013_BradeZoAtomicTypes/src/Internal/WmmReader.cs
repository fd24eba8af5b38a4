/*
 * Holds a fixed table of five coefficient epochs (StartDate 2000, 2005, 2010, 2015 and 2020) and
 * picks the one that applies to a given Date. The table is built once by GetEpochList when the
 * type is initialized, and every lookup reads the shared _Epochs list. TryGetEpoch matches a
 * date's year against each epoch's five-year span. GetBounds folds those spans into one overall
 * DateRange, and GetExtendedBounds widens that range by 500 years on each side.
 * TryGetExtendedEpoch uses both ranges so that dates just outside the covered years fall back to
 * the first or last epoch. The Get forms wrap the Try forms and throw BradeZoException instead of
 * returning false.
 */
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Internal
{
	/// <summary>
	/// Static holder with no instance state. Its only data is the _Epochs list, and every method
	/// derives its answer from that list on each call, so nothing is cached between calls.
	/// </summary>
	internal static class WmmReader
	{
		/// <summary>
		/// Filled once, when the type is initialized, from the epochs built by GetEpochList. In the
		/// shown code it is only read after that. TryGetEpoch, GetBounds and, through them, the
		/// extended lookups all scan this same list, so adding or changing an epoch in GetEpochList
		/// changes the results of all of them at once.
		/// </summary>
		private static readonly List<WmmEpoch> _Epochs = GetEpochList();

		/// <summary>
		/// Finds the epoch whose span covers the year of the date, ignoring month, day and time. It
		/// returns true with that epoch in result, or false with result set to null. A year outside
		/// every span, or an empty date, gives false. Callers that need a fallback for years before
		/// or after the table use TryGetExtendedEpoch instead, which never answers for dates inside
		/// the overall bounds.
		/// </summary>
		internal static bool TryGetEpoch(Date date, out WmmEpoch result)
		{
			// The out parameter must be assigned on every path, and null is the value the method
			// uses to signal "not found".
			result = null;
			// An empty date skips the scan entirely, so its Year is never read and the method
			// returns false.
			if (!date.IsEmpty)
			{
				// The loop does not stop at the first match. If two epochs' spans ever overlapped,
				// the one later in the list would win. The shown StartDates are 5 apart and each
				// span is 5 years long, so at most one epoch matches any year.
				foreach (WmmEpoch e in _Epochs)
				{
					// A span runs from StartDate through StartDate + 4, inclusive at both ends.
					// For example, year 2012 gives 2010 <= 2012 <= 2014, so the 2010 epoch is
					// chosen. Year 2024 matches only the 2020 epoch. Year 2025 and year 1999 match
					// nothing.
					if (e.StartDate <= date.Year && date.Year <= e.StartDate + 4)
						result = e;
				}
			}
			// The result is true exactly when some epoch matched, because result stays null
			// otherwise.
			return result != null;
		}

		/// <summary>
		/// Throwing form of TryGetEpoch. An empty date, or a year that no epoch covers, raises
		/// BradeZoException instead of returning null.
		/// </summary>
		internal static WmmEpoch GetEpoch(Date date)
		{
			// No initial value is needed, because the language guarantees that TryGetEpoch assigns
			// its out parameter on every path.
			WmmEpoch epoch;
			if (!TryGetEpoch(date, out epoch))
				throw new BradeZoException();
			// Reaching this line means TryGetEpoch returned true, so epoch is never null here.
			return epoch;
		}

		/// <summary>
		/// Fallback lookup for dates outside the overall bounds. A date between the extended start
		/// and the normal start gets the earliest epoch. A date between the normal end and the
		/// extended end gets the latest epoch. With the shown table, a date in 1800 gets the 2000
		/// epoch and a date in 2100 gets the 2020 epoch. Dates inside the normal bounds, dates
		/// beyond 500 years out, and empty dates all give false with a null result.
		/// </summary>
		internal static bool TryGetExtendedEpoch(Date date, out WmmEpoch result)
		{
			// Null marks "no fallback epoch", and the return value at the end is derived from it.
			result = null;
			// An empty date goes straight to the false return, without computing either range.
			if (!date.IsEmpty)
			{
				// The bounds are recomputed from _Epochs on each call. With the shown table they
				// run from 2000-01-01 to 2024-12-31 23:59:59.
				DateRange b = GetBounds();
				// Both conditions gate the fallback. An empty list of epochs makes the bounds
				// empty, and then no fallback exists. A date inside the bounds is left to
				// TryGetEpoch, so this method returns false for it.
				if (!b.IsEmpty && !b.IsInRange(date))
				{
					// GetExtendedBounds calls GetBounds again internally, so the bounds are
					// computed twice per call. Both results come from the same list, so they
					// agree.
					DateRange ext_b = GetExtendedBounds();
					// This can only be empty when the bounds are empty, and that case was already
					// ruled out above. The check keeps First and Second from being read on an
					// empty range.
					if (!ext_b.IsEmpty)
					{
						// The lower fallback band runs from the extended start to the normal
						// start. With the shown table that is 1500-01-01 to 2000-01-01.
						DateRange ext_b1 = DateRange.FromDates(ext_b.First, b.First);
						// b.First carries the earliest StartDate as its year, so GetEpoch always
						// finds the earliest epoch here and does not throw. In the shown table,
						// year 2000 maps to the 2000 epoch.
						if (ext_b1.IsInRange(date))
							result = GetEpoch(b.First);

						// The upper fallback band runs from the normal end to the extended end.
						// With the shown table that is 2024-12-31 23:59:59 to 2524-12-31 23:59:59.
						DateRange ext_b2 = DateRange.FromDates(b.Second, ext_b.Second);
						// b.Second's year is the largest StartDate + 4, which is the last year of
						// the latest epoch's span, so GetEpoch finds that epoch. In the shown
						// table, 2024 maps to the 2020 epoch. This check is not an else branch, so
						// if a date were in both bands, this assignment would replace the one
						// above.
						if (ext_b2.IsInRange(date))
							result = GetEpoch(b.Second);
					}
				}
			}
			// The result is true only when one of the two bands contained the date.
			return result != null;
		}

		/// <summary>
		/// Throwing form of TryGetExtendedEpoch. This includes throwing BradeZoException for dates
		/// inside the normal span, which the extended lookup deliberately refuses.
		/// </summary>
		internal static WmmEpoch GetExtendedEpoch(Date date)
		{
			// No initial value is needed, because TryGetExtendedEpoch assigns its out parameter on
			// every path.
			WmmEpoch epoch;
			if (!TryGetExtendedEpoch(date, out epoch))
				throw new BradeZoException();
			// Reaching this line means TryGetExtendedEpoch returned true, so epoch is one of the
			// two edge epochs, never null.
			return epoch;
		}

		/// <summary>
		/// Builds one DateRange from the earliest epoch start to the end of the latest epoch span,
		/// or DateRange.Empty when there are no epochs. Only the extreme years are used. A gap
		/// between epochs would still lie inside the range, while TryGetEpoch would find nothing
		/// for it. The shown StartDates are contiguous, so no such gap exists.
		/// </summary>
		internal static DateRange GetBounds()
		{
			// Empty is the "not yet seen" marker, so the first epoch in the loop always sets this
			// value, whatever its StartDate.
			Date first = Date.Empty;
			// Same marker for the upper end. It is replaced by the first epoch's span end on the
			// first pass.
			Date second = Date.Empty;
			// The order of the list does not matter here, since each bound keeps only the minimum
			// or maximum year seen. Listing 2020 before 2000 would give the same range.
			foreach (WmmEpoch e in _Epochs)
			{
				// The lower bound keeps the smallest StartDate, placed at January 1 of that year.
				// For the shown table the result is 2000-01-01.
				if (first.IsEmpty || first.Year > e.StartDate)
					first = Date.FromUtcValues(e.StartDate, 1, 1);
				// The upper bound keeps the largest StartDate + 4, placed at the last second of
				// December 31 of that year, so the whole final year is included. For the shown
				// table the comparison settles on 2020 + 4, giving 2024-12-31 23:59:59.
				if (second.IsEmpty || second.Year < e.StartDate + 4)
					second = Date.FromUtcValues(e.StartDate + 4, 12, 31, 23, 59, 59);
			}
			// Both values stay empty only when the loop did not run, meaning the list was empty.
			// The empty range tells callers that no epochs exist.
			if (first.IsEmpty || second.IsEmpty)
				return DateRange.Empty;

			// With the shown table this returns 2000-01-01 through 2024-12-31 23:59:59, the same
			// years TryGetEpoch can match.
			return DateRange.FromDates(first, second);
		}

		/// <summary>
		/// Widens the normal bounds by 500 years on each side and keeps the rest of each date
		/// unchanged. TryGetExtendedEpoch uses this range as the outer limit of its fallback bands.
		/// If the normal bounds are empty, they are returned as they are.
		/// </summary>
		internal static DateRange GetExtendedBounds()
		{
			// Derived from the normal bounds, so any change to the epoch table moves both ranges
			// together.
			DateRange b = GetBounds();
			// An empty range is passed through. This avoids reading First and Second, which an
			// empty range would not provide meaningfully.
			if (b.IsEmpty)
				return b;

			// Only the year is shifted down by 500. Month, day and the time fields are copied from
			// the start of the normal bounds. For example, 2000-01-01 00:00:00 becomes 1500-01-01
			// 00:00:00.
			Date before = Date.FromUtcValues(b.First.Year - 500, b.First.Month, b.First.Day, b.First.Hour, b.First.Minute, b.First.Second);
			// Only the year is shifted up by 500, and the rest of the date is kept. For example,
			// 2024-12-31 23:59:59 becomes 2524-12-31 23:59:59.
			Date after = Date.FromUtcValues(b.Second.Year + 500, b.Second.Month, b.Second.Day, b.Second.Hour, b.Second.Minute, b.Second.Second);

			// The resulting range contains the normal bounds, which is why TryGetExtendedEpoch can
			// split it into a lower band and an upper band around them.
			return DateRange.FromDates(before, after);
		}

		/// <summary>
		/// Builds the epoch table in StartDate order: 2000, 2005, 2010, 2015, 2020. Each epoch's
		/// DataList has one record per N from 1 to 12 and M from 0 to N, which is 90 records. Every
		/// record with M = 0 has Hnm and Dhnm set to 0.0. A new epoch needs a StartDate whose
		/// five-year span does not overlap an existing one, or TryGetEpoch gives the match to the
		/// later list entry. The upper end of GetBounds moves automatically with the largest
		/// StartDate.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "Called only once to initialize a big array with all epochs. And this array must be in code and not in a resource for PCL.")]
		private static List<WmmEpoch> GetEpochList()
		{
			// The list is filled in place and then returned. The field initializer stores it as
			// the shared _Epochs table.
			var list = new List<WmmEpoch>();

			// Wmm 2000-2004
			list.Add(new WmmEpoch() { StartDate = 2000, DataList = new List<WmmData>() { 
			new WmmData() { N = 1, M = 0, Gnm = -29616.0, Hnm = 0.0, Dgnm = 14.7, Dhnm = 0.0 },
			new WmmData() { N = 1, M = 1, Gnm = -1722.7, Hnm = 5194.5, Dgnm = 11.1, Dhnm = -20.4 },
			new WmmData() { N = 2, M = 0, Gnm = -2266.7, Hnm = 0.0, Dgnm = -13.6, Dhnm = 0.0 },
			new WmmData() { N = 2, M = 1, Gnm = 3070.2, Hnm = -2484.8, Dgnm = -0.7, Dhnm = -21.5 },
			new WmmData() { N = 2, M = 2, Gnm = 1677.6, Hnm = -467.9, Dgnm = -1.8, Dhnm = -9.6 },
			new WmmData() { N = 3, M = 0, Gnm = 1322.4, Hnm = 0.0, Dgnm = 0.3, Dhnm = 0.0 },
			new WmmData() { N = 3, M = 1, Gnm = -2291.5, Hnm = -224.7, Dgnm = -4.3, Dhnm = 6.4 },
			new WmmData() { N = 3, M = 2, Gnm = 1255.9, Hnm = 293.0, Dgnm = 0.9, Dhnm = -1.3 },
			new WmmData() { N = 3, M = 3, Gnm = 724.8, Hnm = -486.5, Dgnm = -8.4, Dhnm = -13.3 },
			new WmmData() { N = 4, M = 0, Gnm = 932.1, Hnm = 0.0, Dgnm = -1.6, Dhnm = 0.0 },
			new WmmData() { N = 4, M = 1, Gnm = 786.3, Hnm = 273.3, Dgnm = 0.9, Dhnm = 2.3 },
			new WmmData() { N = 4, M = 2, Gnm = 250.6, Hnm = -227.9, Dgnm = -7.6, Dhnm = 0.7 },
			new WmmData() { N = 4, M = 3, Gnm = -401.5, Hnm = 120.9, Dgnm = 2.2, Dhnm = 3.7 },
			new WmmData() { N = 4, M = 4, Gnm = 106.2, Hnm = -302.7, Dgnm = -3.2, Dhnm = -0.5 },
			new WmmData() { N = 5, M = 0, Gnm = -211.9, Hnm = 0.0, Dgnm = -0.9, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 1, Gnm = 351.6, Hnm = 42.0, Dgnm = -0.2, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 2, Gnm = 220.8, Hnm = 173.8, Dgnm = -2.5, Dhnm = 2.1 },
			new WmmData() { N = 5, M = 3, Gnm = -134.5, Hnm = -135.0, Dgnm = -2.7, Dhnm = 2.3 },
			new WmmData() { N = 5, M = 4, Gnm = -168.8, Hnm = -38.6, Dgnm = -0.9, Dhnm = 3.1 },
			new WmmData() { N = 5, M = 5, Gnm = -13.3, Hnm = 105.2, Dgnm = 1.7, Dhnm = 0.0 },
			new WmmData() { N = 6, M = 0, Gnm = 73.8, Hnm = 0.0, Dgnm = 1.2, Dhnm = 0.0 },
			new WmmData() { N = 6, M = 1, Gnm = 68.2, Hnm = -17.4, Dgnm = 0.2, Dhnm = -0.3 },
			new WmmData() { N = 6, M = 2, Gnm = 74.1, Hnm = 61.2, Dgnm = 1.7, Dhnm = -1.7 },
			new WmmData() { N = 6, M = 3, Gnm = -163.5, Hnm = 63.2, Dgnm = 1.6, Dhnm = -0.9 },
			new WmmData() { N = 6, M = 4, Gnm = -3.8, Hnm = -62.9, Dgnm = -0.1, Dhnm = -1.0 },
			new WmmData() { N = 6, M = 5, Gnm = 17.1, Hnm = 0.2, Dgnm = -0.3, Dhnm = -0.1 },
			new WmmData() { N = 6, M = 6, Gnm = -85.1, Hnm = 43.0, Dgnm = 0.8, Dhnm = 1.9 },
			new WmmData() { N = 7, M = 0, Gnm = 77.4, Hnm = 0.0, Dgnm = -0.4, Dhnm = 0.0 },
			new WmmData() { N = 7, M = 1, Gnm = -73.9, Hnm = -62.3, Dgnm = -0.8, Dhnm = 1.4 },
			new WmmData() { N = 7, M = 2, Gnm = 2.2, Hnm = -24.5, Dgnm = -0.2, Dhnm = 0.2 },
			new WmmData() { N = 7, M = 3, Gnm = 35.7, Hnm = 8.9, Dgnm = 1.1, Dhnm = 0.7 },
			new WmmData() { N = 7, M = 4, Gnm = 7.3, Hnm = 23.4, Dgnm = 0.4, Dhnm = 0.4 },
			new WmmData() { N = 7, M = 5, Gnm = 5.2, Hnm = 15.0, Dgnm = 0.0, Dhnm = -0.3 },
			new WmmData() { N = 7, M = 6, Gnm = 8.4, Hnm = -27.6, Dgnm = -0.2, Dhnm = -0.8 },
			new WmmData() { N = 7, M = 7, Gnm = -1.5, Hnm = -7.8, Dgnm = -0.2, Dhnm = -0.1 },
			new WmmData() { N = 8, M = 0, Gnm = 23.3, Hnm = 0.0, Dgnm = -0.3, Dhnm = 0.0 },
			new WmmData() { N = 8, M = 1, Gnm = 7.3, Hnm = 12.4, Dgnm = 0.6, Dhnm = -0.5 },
			new WmmData() { N = 8, M = 2, Gnm = -8.5, Hnm = -20.8, Dgnm = -0.8, Dhnm = 0.1 },
			new WmmData() { N = 8, M = 3, Gnm = -6.6, Hnm = 8.4, Dgnm = 0.3, Dhnm = -0.2 },
			new WmmData() { N = 8, M = 4, Gnm = -16.9, Hnm = -21.2, Dgnm = -0.2, Dhnm = 0.0 },
			new WmmData() { N = 8, M = 5, Gnm = 8.6, Hnm = 15.5, Dgnm = 0.5, Dhnm = 0.1 },
			new WmmData() { N = 8, M = 6, Gnm = 4.9, Hnm = 9.1, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 8, M = 7, Gnm = -7.8, Hnm = -15.5, Dgnm = -0.6, Dhnm = 0.3 },
			new WmmData() { N = 8, M = 8, Gnm = -7.6, Hnm = -5.4, Dgnm = 0.1, Dhnm = 0.2 },
			new WmmData() { N = 9, M = 0, Gnm = 5.7, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 1, Gnm = 8.5, Hnm = -20.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 2, Gnm = 2.0, Hnm = 13.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 3, Gnm = -9.8, Hnm = 12.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 4, Gnm = 7.6, Hnm = -6.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 5, Gnm = -7.0, Hnm = -8.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 6, Gnm = -2.0, Hnm = 9.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 7, Gnm = 9.2, Hnm = 5.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 8, Gnm = -2.2, Hnm = -8.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 9, Gnm = -6.6, Hnm = 3.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 0, Gnm = -2.2, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 1, Gnm = -5.7, Hnm = 0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 2, Gnm = 1.6, Hnm = -0.7, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 3, Gnm = -3.7, Hnm = 3.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 4, Gnm = -0.6, Hnm = 4.8, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 5, Gnm = 4.1, Hnm = -5.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 6, Gnm = 2.2, Hnm = -1.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 7, Gnm = 2.2, Hnm = -2.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 8, Gnm = 4.6, Hnm = 1.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 9, Gnm = 2.3, Hnm = -2.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 10, Gnm = 0.1, Hnm = -6.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 0, Gnm = 3.3, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 1, Gnm = -1.1, Hnm = -1.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 2, Gnm = -2.4, Hnm = 0.7, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 3, Gnm = 2.6, Hnm = -1.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 4, Gnm = -1.3, Hnm = -2.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 5, Gnm = -1.7, Hnm = 1.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 6, Gnm = -0.6, Hnm = -0.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 7, Gnm = 0.4, Hnm = -2.8, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 8, Gnm = 0.7, Hnm = -1.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 9, Gnm = -0.3, Hnm = -0.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 10, Gnm = 2.3, Hnm = -1.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 11, Gnm = 4.2, Hnm = 1.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 0, Gnm = -1.5, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 1, Gnm = -0.2, Hnm = -1.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 2, Gnm = -0.3, Hnm = 0.7, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 3, Gnm = 0.5, Hnm = 2.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 4, Gnm = 0.2, Hnm = -2.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 5, Gnm = 0.9, Hnm = -0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 6, Gnm = -1.4, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 7, Gnm = 0.6, Hnm = -0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 8, Gnm = -0.6, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 9, Gnm = -1.0, Hnm = 0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 10, Gnm = -0.3, Hnm = -0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 11, Gnm = 0.3, Hnm = -0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 12, Gnm = 0.4, Hnm = 1.0, Dgnm = 0.0, Dhnm = 0.0 }
			} });

			// Wmm 2005-2009
			list.Add(new WmmEpoch() { StartDate = 2005, DataList = new List<WmmData>() { 
			new WmmData() { N = 1, M = 0, Gnm = -29556.8, Hnm = 0.0, Dgnm = 8.0, Dhnm = 0.0 },
			new WmmData() { N = 1, M = 1, Gnm = -1671.7, Hnm = 5079.8, Dgnm = 10.6, Dhnm = -20.9 },
			new WmmData() { N = 2, M = 0, Gnm = -2340.6, Hnm = 0.0, Dgnm = -15.1, Dhnm = 0.0 },
			new WmmData() { N = 2, M = 1, Gnm = 3046.9, Hnm = -2594.7, Dgnm = -7.8, Dhnm = -23.2 },
			new WmmData() { N = 2, M = 2, Gnm = 1657.0, Hnm = -516.7, Dgnm = -0.8, Dhnm = -14.6 },
			new WmmData() { N = 3, M = 0, Gnm = 1335.4, Hnm = 0.0, Dgnm = 0.4, Dhnm = 0.0 },
			new WmmData() { N = 3, M = 1, Gnm = -2305.1, Hnm = -199.9, Dgnm = -2.6, Dhnm = 5.0 },
			new WmmData() { N = 3, M = 2, Gnm = 1246.7, Hnm = 269.3, Dgnm = -1.2, Dhnm = -7.0 },
			new WmmData() { N = 3, M = 3, Gnm = 674.0, Hnm = -524.2, Dgnm = -6.5, Dhnm = -0.6 },
			new WmmData() { N = 4, M = 0, Gnm = 919.8, Hnm = 0.0, Dgnm = -2.5, Dhnm = 0.0 },
			new WmmData() { N = 4, M = 1, Gnm = 798.1, Hnm = 281.5, Dgnm = 2.8, Dhnm = 2.2 },
			new WmmData() { N = 4, M = 2, Gnm = 211.3, Hnm = -226.0, Dgnm = -7.0, Dhnm = 1.6 },
			new WmmData() { N = 4, M = 3, Gnm = -379.4, Hnm = 145.8, Dgnm = 6.2, Dhnm = 5.8 },
			new WmmData() { N = 4, M = 4, Gnm = 100.0, Hnm = -304.7, Dgnm = -3.8, Dhnm = 0.1 },
			new WmmData() { N = 5, M = 0, Gnm = -227.4, Hnm = 0.0, Dgnm = -2.8, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 1, Gnm = 354.6, Hnm = 42.4, Dgnm = 0.7, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 2, Gnm = 208.7, Hnm = 179.8, Dgnm = -3.2, Dhnm = 1.7 },
			new WmmData() { N = 5, M = 3, Gnm = -136.5, Hnm = -123.0, Dgnm = -1.1, Dhnm = 2.1 },
			new WmmData() { N = 5, M = 4, Gnm = -168.3, Hnm = -19.5, Dgnm = 0.1, Dhnm = 4.8 },
			new WmmData() { N = 5, M = 5, Gnm = -14.1, Hnm = 103.6, Dgnm = -0.8, Dhnm = -1.1 },
			new WmmData() { N = 6, M = 0, Gnm = 73.2, Hnm = 0.0, Dgnm = -0.7, Dhnm = 0.0 },
			new WmmData() { N = 6, M = 1, Gnm = 69.7, Hnm = -20.3, Dgnm = 0.4, Dhnm = -0.6 },
			new WmmData() { N = 6, M = 2, Gnm = 76.7, Hnm = 54.7, Dgnm = -0.3, Dhnm = -1.9 },
			new WmmData() { N = 6, M = 3, Gnm = -151.2, Hnm = 63.6, Dgnm = 2.3, Dhnm = -0.4 },
			new WmmData() { N = 6, M = 4, Gnm = -14.9, Hnm = -63.4, Dgnm = -2.1, Dhnm = -0.5 },
			new WmmData() { N = 6, M = 5, Gnm = 14.6, Hnm = -0.1, Dgnm = -0.6, Dhnm = -0.3 },
			new WmmData() { N = 6, M = 6, Gnm = -86.3, Hnm = 50.4, Dgnm = 1.4, Dhnm = 0.7 },
			new WmmData() { N = 7, M = 0, Gnm = 80.1, Hnm = 0.0, Dgnm = 0.2, Dhnm = 0.0 },
			new WmmData() { N = 7, M = 1, Gnm = -74.5, Hnm = -61.5, Dgnm = -0.1, Dhnm = 0.6 },
			new WmmData() { N = 7, M = 2, Gnm = -1.4, Hnm = -22.4, Dgnm = -0.3, Dhnm = 0.4 },
			new WmmData() { N = 7, M = 3, Gnm = 38.5, Hnm = 7.2, Dgnm = 1.1, Dhnm = 0.2 },
			new WmmData() { N = 7, M = 4, Gnm = 12.4, Hnm = 25.4, Dgnm = 0.6, Dhnm = 0.3 },
			new WmmData() { N = 7, M = 5, Gnm = 9.5, Hnm = 11.0, Dgnm = 0.5, Dhnm = -0.8 },
			new WmmData() { N = 7, M = 6, Gnm = 5.7, Hnm = -26.4, Dgnm = -0.4, Dhnm = -0.2 },
			new WmmData() { N = 7, M = 7, Gnm = 1.8, Hnm = -5.1, Dgnm = 0.6, Dhnm = 0.1 },
			new WmmData() { N = 8, M = 0, Gnm = 24.9, Hnm = 0.0, Dgnm = 0.1, Dhnm = 0.0 },
			new WmmData() { N = 8, M = 1, Gnm = 7.7, Hnm = 11.2, Dgnm = 0.3, Dhnm = -0.2 },
			new WmmData() { N = 8, M = 2, Gnm = -11.6, Hnm = -21.0, Dgnm = -0.4, Dhnm = 0.1 },
			new WmmData() { N = 8, M = 3, Gnm = -6.9, Hnm = 9.6, Dgnm = 0.3, Dhnm = 0.3 },
			new WmmData() { N = 8, M = 4, Gnm = -18.2, Hnm = -19.8, Dgnm = -0.3, Dhnm = 0.4 },
			new WmmData() { N = 8, M = 5, Gnm = 10.0, Hnm = 16.1, Dgnm = 0.2, Dhnm = 0.1 },
			new WmmData() { N = 8, M = 6, Gnm = 9.2, Hnm = 7.7, Dgnm = 0.4, Dhnm = -0.2 },
			new WmmData() { N = 8, M = 7, Gnm = -11.6, Hnm = -12.9, Dgnm = -0.7, Dhnm = 0.4 },
			new WmmData() { N = 8, M = 8, Gnm = -5.2, Hnm = -0.2, Dgnm = 0.4, Dhnm = 0.4 },
			new WmmData() { N = 9, M = 0, Gnm = 5.6, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 1, Gnm = 9.9, Hnm = -20.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 2, Gnm = 3.5, Hnm = 12.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 3, Gnm = -7.0, Hnm = 12.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 4, Gnm = 5.1, Hnm = -6.7, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 5, Gnm = -10.8, Hnm = -8.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 6, Gnm = -1.3, Hnm = 8.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 7, Gnm = 8.8, Hnm = 2.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 8, Gnm = -6.7, Hnm = -7.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 9, Gnm = -9.1, Hnm = 6.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 0, Gnm = -2.3, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 1, Gnm = -6.3, Hnm = 2.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 2, Gnm = 1.6, Hnm = 0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 3, Gnm = -2.6, Hnm = 4.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 4, Gnm = 0.0, Hnm = 4.8, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 5, Gnm = 3.1, Hnm = -6.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 6, Gnm = 0.4, Hnm = -1.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 7, Gnm = 2.1, Hnm = -3.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 8, Gnm = 3.9, Hnm = -0.8, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 9, Gnm = -0.1, Hnm = -2.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 10, Gnm = -2.3, Hnm = -7.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 0, Gnm = 2.8, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 1, Gnm = -1.6, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 2, Gnm = -1.7, Hnm = 1.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 3, Gnm = 1.7, Hnm = -0.8, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 4, Gnm = -0.1, Hnm = -2.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 5, Gnm = 0.1, Hnm = 0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 6, Gnm = -0.7, Hnm = -0.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 7, Gnm = 0.7, Hnm = -2.7, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 8, Gnm = 1.8, Hnm = -0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 9, Gnm = 0.0, Hnm = -1.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 10, Gnm = 1.1, Hnm = -2.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 11, Gnm = 4.1, Hnm = -1.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 0, Gnm = -2.4, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 1, Gnm = -0.4, Hnm = -0.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 2, Gnm = 0.2, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 3, Gnm = 0.8, Hnm = 2.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 4, Gnm = -0.3, Hnm = -2.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 5, Gnm = 1.1, Hnm = 0.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 6, Gnm = -0.5, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 7, Gnm = 0.4, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 8, Gnm = -0.3, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 9, Gnm = -0.3, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 10, Gnm = -0.1, Hnm = -0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 11, Gnm = -0.3, Hnm = -0.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 12, Gnm = -0.1, Hnm = 0.8, Dgnm = 0.0, Dhnm = 0.0 }
			} });

			// Wmm 2010-2014
			list.Add(new WmmEpoch() { StartDate = 2010, DataList = new List<WmmData>() { 
			new WmmData() { N = 1, M = 0, Gnm = -29496.6, Hnm = 0.0, Dgnm = 11.6, Dhnm = 0.0 },
			new WmmData() { N = 1, M = 1, Gnm = -1586.3, Hnm = 4944.4, Dgnm = 16.5, Dhnm = -25.9 },
			new WmmData() { N = 2, M = 0, Gnm = -2396.6, Hnm = 0.0, Dgnm = -12.1, Dhnm = 0.0 },
			new WmmData() { N = 2, M = 1, Gnm = 3026.1, Hnm = -2707.7, Dgnm = -4.4, Dhnm = -22.5 },
			new WmmData() { N = 2, M = 2, Gnm = 1668.6, Hnm = -576.1, Dgnm = 1.9, Dhnm = -11.8 },
			new WmmData() { N = 3, M = 0, Gnm = 1340.1, Hnm = 0.0, Dgnm = 0.4, Dhnm = 0.0 },
			new WmmData() { N = 3, M = 1, Gnm = -2326.2, Hnm = -160.2, Dgnm = -4.1, Dhnm = 7.3 },
			new WmmData() { N = 3, M = 2, Gnm = 1231.9, Hnm = 251.9, Dgnm = -2.9, Dhnm = -3.9 },
			new WmmData() { N = 3, M = 3, Gnm = 634.0, Hnm = -536.6, Dgnm = -7.7, Dhnm = -2.6 },
			new WmmData() { N = 4, M = 0, Gnm = 912.6, Hnm = 0.0, Dgnm = -1.8, Dhnm = 0.0 },
			new WmmData() { N = 4, M = 1, Gnm = 808.9, Hnm = 286.4, Dgnm = 2.3, Dhnm = 1.1 },
			new WmmData() { N = 4, M = 2, Gnm = 166.7, Hnm = -211.2, Dgnm = -8.7, Dhnm = 2.7 },
			new WmmData() { N = 4, M = 3, Gnm = -357.1, Hnm = 164.3, Dgnm = 4.6, Dhnm = 3.9 },
			new WmmData() { N = 4, M = 4, Gnm = 89.4, Hnm = -309.1, Dgnm = -2.1, Dhnm = -0.8 },
			new WmmData() { N = 5, M = 0, Gnm = -230.9, Hnm = 0.0, Dgnm = -1.0, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 1, Gnm = 357.2, Hnm = 44.6, Dgnm = 0.6, Dhnm = 0.4 },
			new WmmData() { N = 5, M = 2, Gnm = 200.3, Hnm = 188.9, Dgnm = -1.8, Dhnm = 1.8 },
			new WmmData() { N = 5, M = 3, Gnm = -141.1, Hnm = -118.2, Dgnm = -1.0, Dhnm = 1.2 },
			new WmmData() { N = 5, M = 4, Gnm = -163.0, Hnm = 0.0, Dgnm = 0.9, Dhnm = 4.0 },
			new WmmData() { N = 5, M = 5, Gnm = -7.8, Hnm = 100.9, Dgnm = 1.0, Dhnm = -0.6 },
			new WmmData() { N = 6, M = 0, Gnm = 72.8, Hnm = 0.0, Dgnm = -0.2, Dhnm = 0.0 },
			new WmmData() { N = 6, M = 1, Gnm = 68.6, Hnm = -20.8, Dgnm = -0.2, Dhnm = -0.2 },
			new WmmData() { N = 6, M = 2, Gnm = 76.0, Hnm = 44.1, Dgnm = -0.1, Dhnm = -2.1 },
			new WmmData() { N = 6, M = 3, Gnm = -141.4, Hnm = 61.5, Dgnm = 2.0, Dhnm = -0.4 },
			new WmmData() { N = 6, M = 4, Gnm = -22.8, Hnm = -66.3, Dgnm = -1.7, Dhnm = -0.6 },
			new WmmData() { N = 6, M = 5, Gnm = 13.2, Hnm = 3.1, Dgnm = -0.3, Dhnm = 0.5 },
			new WmmData() { N = 6, M = 6, Gnm = -77.9, Hnm = 55.0, Dgnm = 1.7, Dhnm = 0.9 },
			new WmmData() { N = 7, M = 0, Gnm = 80.5, Hnm = 0.0, Dgnm = 0.1, Dhnm = 0.0 },
			new WmmData() { N = 7, M = 1, Gnm = -75.1, Hnm = -57.9, Dgnm = -0.1, Dhnm = 0.7 },
			new WmmData() { N = 7, M = 2, Gnm = -4.7, Hnm = -21.1, Dgnm = -0.6, Dhnm = 0.3 },
			new WmmData() { N = 7, M = 3, Gnm = 45.3, Hnm = 6.5, Dgnm = 1.3, Dhnm = -0.1 },
			new WmmData() { N = 7, M = 4, Gnm = 13.9, Hnm = 24.9, Dgnm = 0.4, Dhnm = -0.1 },
			new WmmData() { N = 7, M = 5, Gnm = 10.4, Hnm = 7.0, Dgnm = 0.3, Dhnm = -0.8 },
			new WmmData() { N = 7, M = 6, Gnm = 1.7, Hnm = -27.7, Dgnm = -0.7, Dhnm = -0.3 },
			new WmmData() { N = 7, M = 7, Gnm = 4.9, Hnm = -3.3, Dgnm = 0.6, Dhnm = 0.3 },
			new WmmData() { N = 8, M = 0, Gnm = 24.4, Hnm = 0.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 8, M = 1, Gnm = 8.1, Hnm = 11.0, Dgnm = 0.1, Dhnm = -0.1 },
			new WmmData() { N = 8, M = 2, Gnm = -14.5, Hnm = -20.0, Dgnm = -0.6, Dhnm = 0.2 },
			new WmmData() { N = 8, M = 3, Gnm = -5.6, Hnm = 11.9, Dgnm = 0.2, Dhnm = 0.4 },
			new WmmData() { N = 8, M = 4, Gnm = -19.3, Hnm = -17.4, Dgnm = -0.2, Dhnm = 0.4 },
			new WmmData() { N = 8, M = 5, Gnm = 11.5, Hnm = 16.7, Dgnm = 0.3, Dhnm = 0.1 },
			new WmmData() { N = 8, M = 6, Gnm = 10.9, Hnm = 7.0, Dgnm = 0.3, Dhnm = -0.1 },
			new WmmData() { N = 8, M = 7, Gnm = -14.1, Hnm = -10.8, Dgnm = -0.6, Dhnm = 0.4 },
			new WmmData() { N = 8, M = 8, Gnm = -3.7, Hnm = 1.7, Dgnm = 0.2, Dhnm = 0.3 },
			new WmmData() { N = 9, M = 0, Gnm = 5.4, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 1, Gnm = 9.4, Hnm = -20.5, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 2, Gnm = 3.4, Hnm = 11.5, Dgnm = 0.0, Dhnm = -0.2 },
			new WmmData() { N = 9, M = 3, Gnm = -5.2, Hnm = 12.8, Dgnm = 0.3, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 4, Gnm = 3.1, Hnm = -7.2, Dgnm = -0.4, Dhnm = -0.1 },
			new WmmData() { N = 9, M = 5, Gnm = -12.4, Hnm = -7.4, Dgnm = -0.3, Dhnm = 0.1 },
			new WmmData() { N = 9, M = 6, Gnm = -0.7, Hnm = 8.0, Dgnm = 0.1, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 7, Gnm = 8.4, Hnm = 2.1, Dgnm = -0.1, Dhnm = -0.2 },
			new WmmData() { N = 9, M = 8, Gnm = -8.5, Hnm = -6.1, Dgnm = -0.4, Dhnm = 0.3 },
			new WmmData() { N = 9, M = 9, Gnm = -10.1, Hnm = 7.0, Dgnm = -0.2, Dhnm = 0.2 },
			new WmmData() { N = 10, M = 0, Gnm = -2.0, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 1, Gnm = -6.3, Hnm = 2.8, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 10, M = 2, Gnm = 0.9, Hnm = -0.1, Dgnm = -0.1, Dhnm = -0.1 },
			new WmmData() { N = 10, M = 3, Gnm = -1.1, Hnm = 4.7, Dgnm = 0.2, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 4, Gnm = -0.2, Hnm = 4.4, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 10, M = 5, Gnm = 2.5, Hnm = -7.2, Dgnm = -0.1, Dhnm = -0.1 },
			new WmmData() { N = 10, M = 6, Gnm = -0.3, Hnm = -1.0, Dgnm = -0.2, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 7, Gnm = 2.2, Hnm = -3.9, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 10, M = 8, Gnm = 3.1, Hnm = -2.0, Dgnm = -0.1, Dhnm = -0.2 },
			new WmmData() { N = 10, M = 9, Gnm = -1.0, Hnm = -2.0, Dgnm = -0.2, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 10, Gnm = -2.8, Hnm = -8.3, Dgnm = -0.2, Dhnm = -0.1 },
			new WmmData() { N = 11, M = 0, Gnm = 3.0, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 1, Gnm = -1.5, Hnm = 0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 2, Gnm = -2.1, Hnm = 1.7, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 3, Gnm = 1.7, Hnm = -0.6, Dgnm = 0.1, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 4, Gnm = -0.5, Hnm = -1.8, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 5, Gnm = 0.5, Hnm = 0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 6, Gnm = -0.8, Hnm = -0.4, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 7, Gnm = 0.4, Hnm = -2.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 8, Gnm = 1.8, Hnm = -1.3, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 11, M = 9, Gnm = 0.1, Hnm = -2.1, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 11, M = 10, Gnm = 0.7, Hnm = -1.9, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 11, Gnm = 3.8, Hnm = -1.8, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 12, M = 0, Gnm = -2.2, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 1, Gnm = -0.2, Hnm = -0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 2, Gnm = 0.3, Hnm = 0.3, Dgnm = 0.1, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 3, Gnm = 1.0, Hnm = 2.1, Dgnm = 0.1, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 4, Gnm = -0.6, Hnm = -2.5, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 5, Gnm = 0.9, Hnm = 0.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 6, Gnm = -0.1, Hnm = 0.6, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 12, M = 7, Gnm = 0.5, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 8, Gnm = -0.4, Hnm = 0.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 9, Gnm = -0.4, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 10, Gnm = 0.2, Hnm = -0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 11, Gnm = -0.8, Hnm = -0.2, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 12, Gnm = 0.0, Hnm = 0.9, Dgnm = 0.1, Dhnm = 0.0 }
			} });

			// Wmm 2015-2019
			list.Add(new WmmEpoch() { StartDate = 2015, DataList = new List<WmmData>() { 
			new WmmData() { N = 1, M = 0, Gnm = -29438.2, Hnm = 0.0, Dgnm = 7.0, Dhnm = 0.0 },
			new WmmData() { N = 1, M = 1, Gnm = -1493.5, Hnm = 4796.3, Dgnm = 9.0, Dhnm = -30.2 },
			new WmmData() { N = 2, M = 0, Gnm = -2444.5, Hnm = 0.0, Dgnm = -11.0, Dhnm = 0.0 },
			new WmmData() { N = 2, M = 1, Gnm = 3014.7, Hnm = -2842.4, Dgnm = -6.2, Dhnm = -29.6 },
			new WmmData() { N = 2, M = 2, Gnm = 1679.0, Hnm = -638.8, Dgnm = 0.3, Dhnm = -17.3 },
			new WmmData() { N = 3, M = 0, Gnm = 1351.8, Hnm = 0.0, Dgnm = 2.4, Dhnm = 0.0 },
			new WmmData() { N = 3, M = 1, Gnm = -2351.6, Hnm = -113.7, Dgnm = -5.7, Dhnm = 6.5 },
			new WmmData() { N = 3, M = 2, Gnm = 1223.6, Hnm = 246.5, Dgnm = 2.0, Dhnm = -0.8 },
			new WmmData() { N = 3, M = 3, Gnm = 582.3, Hnm = -537.4, Dgnm = -11.0, Dhnm = -2.0 },
			new WmmData() { N = 4, M = 0, Gnm = 907.5, Hnm = 0.0, Dgnm = -0.8, Dhnm = 0.0 },
			new WmmData() { N = 4, M = 1, Gnm = 814.8, Hnm = 283.3, Dgnm = -0.9, Dhnm = -0.4 },
			new WmmData() { N = 4, M = 2, Gnm = 117.8, Hnm = -188.6, Dgnm = -6.5, Dhnm = 5.8 },
			new WmmData() { N = 4, M = 3, Gnm = -335.6, Hnm = 180.7, Dgnm = 5.2, Dhnm = 3.8 },
			new WmmData() { N = 4, M = 4, Gnm = 69.7, Hnm = -330.0, Dgnm = -4.0, Dhnm = -3.5 },
			new WmmData() { N = 5, M = 0, Gnm = -232.9, Hnm = 0.0, Dgnm = -0.3, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 1, Gnm = 360.1, Hnm = 46.9, Dgnm = 0.6, Dhnm = 0.2 },
			new WmmData() { N = 5, M = 2, Gnm = 191.7, Hnm = 196.5, Dgnm = -0.8, Dhnm = 2.3 },
			new WmmData() { N = 5, M = 3, Gnm = -141.3, Hnm = -119.9, Dgnm = 0.1, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 4, Gnm = -157.2, Hnm = 16.0, Dgnm = 1.2, Dhnm = 3.3 },
			new WmmData() { N = 5, M = 5, Gnm = 7.7, Hnm = 100.6, Dgnm = 1.4, Dhnm = -0.6 },
			new WmmData() { N = 6, M = 0, Gnm = 69.4, Hnm = 0.0, Dgnm = -0.8, Dhnm = 0.0 },
			new WmmData() { N = 6, M = 1, Gnm = 67.7, Hnm = -20.1, Dgnm = -0.5, Dhnm = 0.3 },
			new WmmData() { N = 6, M = 2, Gnm = 72.3, Hnm = 32.8, Dgnm = -0.1, Dhnm = -1.5 },
			new WmmData() { N = 6, M = 3, Gnm = -129.1, Hnm = 59.1, Dgnm = 1.6, Dhnm = -1.2 },
			new WmmData() { N = 6, M = 4, Gnm = -28.4, Hnm = -67.1, Dgnm = -1.6, Dhnm = 0.4 },
			new WmmData() { N = 6, M = 5, Gnm = 13.6, Hnm = 8.1, Dgnm = 0.0, Dhnm = 0.2 },
			new WmmData() { N = 6, M = 6, Gnm = -70.3, Hnm = 61.9, Dgnm = 1.2, Dhnm = 1.3 },
			new WmmData() { N = 7, M = 0, Gnm = 81.7, Hnm = 0.0, Dgnm = -0.3, Dhnm = 0.0 },
			new WmmData() { N = 7, M = 1, Gnm = -75.9, Hnm = -54.3, Dgnm = -0.2, Dhnm = 0.6 },
			new WmmData() { N = 7, M = 2, Gnm = -7.1, Hnm = -19.5, Dgnm = -0.3, Dhnm = 0.5 },
			new WmmData() { N = 7, M = 3, Gnm = 52.2, Hnm = 6.0, Dgnm = 0.9, Dhnm = -0.8 },
			new WmmData() { N = 7, M = 4, Gnm = 15.0, Hnm = 24.5, Dgnm = 0.1, Dhnm = -0.2 },
			new WmmData() { N = 7, M = 5, Gnm = 9.1, Hnm = 3.5, Dgnm = -0.6, Dhnm = -1.1 },
			new WmmData() { N = 7, M = 6, Gnm = -3.0, Hnm = -27.7, Dgnm = -0.9, Dhnm = 0.1 },
			new WmmData() { N = 7, M = 7, Gnm = 5.9, Hnm = -2.9, Dgnm = 0.7, Dhnm = 0.2 },
			new WmmData() { N = 8, M = 0, Gnm = 24.2, Hnm = 0.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 8, M = 1, Gnm = 8.9, Hnm = 10.1, Dgnm = 0.2, Dhnm = -0.4 },
			new WmmData() { N = 8, M = 2, Gnm = -16.9, Hnm = -18.3, Dgnm = -0.2, Dhnm = 0.6 },
			new WmmData() { N = 8, M = 3, Gnm = -3.1, Hnm = 13.3, Dgnm = 0.5, Dhnm = -0.1 },
			new WmmData() { N = 8, M = 4, Gnm = -20.7, Hnm = -14.5, Dgnm = -0.1, Dhnm = 0.6 },
			new WmmData() { N = 8, M = 5, Gnm = 13.3, Hnm = 16.2, Dgnm = 0.4, Dhnm = -0.2 },
			new WmmData() { N = 8, M = 6, Gnm = 11.6, Hnm = 6.0, Dgnm = 0.4, Dhnm = -0.5 },
			new WmmData() { N = 8, M = 7, Gnm = -16.3, Hnm = -9.2, Dgnm = -0.1, Dhnm = 0.5 },
			new WmmData() { N = 8, M = 8, Gnm = -2.1, Hnm = 2.4, Dgnm = 0.4, Dhnm = 0.1 },
			new WmmData() { N = 9, M = 0, Gnm = 5.5, Hnm = 0.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 1, Gnm = 8.8, Hnm = -21.8, Dgnm = -0.1, Dhnm = -0.3 },
			new WmmData() { N = 9, M = 2, Gnm = 3.0, Hnm = 10.7, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 9, M = 3, Gnm = -3.2, Hnm = 11.8, Dgnm = 0.4, Dhnm = -0.4 },
			new WmmData() { N = 9, M = 4, Gnm = 0.6, Hnm = -6.8, Dgnm = -0.4, Dhnm = 0.3 },
			new WmmData() { N = 9, M = 5, Gnm = -13.2, Hnm = -6.9, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 9, M = 6, Gnm = -0.1, Hnm = 7.9, Dgnm = 0.3, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 7, Gnm = 8.7, Hnm = 1.0, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 9, M = 8, Gnm = -9.1, Hnm = -3.9, Dgnm = 0.0, Dhnm = 0.5 },
			new WmmData() { N = 9, M = 9, Gnm = -10.4, Hnm = 8.5, Dgnm = -0.3, Dhnm = 0.2 },
			new WmmData() { N = 10, M = 0, Gnm = -2.0, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 1, Gnm = -6.1, Hnm = 3.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 2, Gnm = 0.2, Hnm = -0.4, Dgnm = -0.1, Dhnm = 0.1 },
			new WmmData() { N = 10, M = 3, Gnm = 0.6, Hnm = 4.6, Dgnm = 0.2, Dhnm = -0.2 },
			new WmmData() { N = 10, M = 4, Gnm = -0.5, Hnm = 4.4, Dgnm = -0.1, Dhnm = 0.1 },
			new WmmData() { N = 10, M = 5, Gnm = 1.8, Hnm = -7.9, Dgnm = -0.2, Dhnm = -0.1 },
			new WmmData() { N = 10, M = 6, Gnm = -0.7, Hnm = -0.6, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 10, M = 7, Gnm = 2.2, Hnm = -4.2, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 8, Gnm = 2.4, Hnm = -2.9, Dgnm = -0.2, Dhnm = -0.1 },
			new WmmData() { N = 10, M = 9, Gnm = -1.8, Hnm = -1.1, Dgnm = -0.1, Dhnm = 0.2 },
			new WmmData() { N = 10, M = 10, Gnm = -3.6, Hnm = -8.8, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 0, Gnm = 3.0, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 1, Gnm = -1.4, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 2, Gnm = -2.3, Hnm = 2.1, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 3, Gnm = 2.1, Hnm = -0.6, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 4, Gnm = -0.8, Hnm = -1.1, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 5, Gnm = 0.6, Hnm = 0.7, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 6, Gnm = -0.7, Hnm = -0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 7, Gnm = 0.1, Hnm = -2.1, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 8, Gnm = 1.7, Hnm = -1.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 9, Gnm = -0.2, Hnm = -2.6, Dgnm = -0.1, Dhnm = -0.1 },
			new WmmData() { N = 11, M = 10, Gnm = 0.4, Hnm = -2.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 11, Gnm = 3.5, Hnm = -2.3, Dgnm = -0.1, Dhnm = -0.1 },
			new WmmData() { N = 12, M = 0, Gnm = -2.0, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 1, Gnm = -0.1, Hnm = -1.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 2, Gnm = 0.5, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 3, Gnm = 1.2, Hnm = 1.8, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 12, M = 4, Gnm = -0.9, Hnm = -2.2, Dgnm = -0.1, Dhnm = 0.1 },
			new WmmData() { N = 12, M = 5, Gnm = 0.9, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 6, Gnm = 0.1, Hnm = 0.7, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 7, Gnm = 0.6, Hnm = -0.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 8, Gnm = -0.4, Hnm = 0.3, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 9, Gnm = -0.5, Hnm = 0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 10, Gnm = 0.2, Hnm = -0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 11, Gnm = -0.9, Hnm = -0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 12, Gnm = 0.0, Hnm = 0.8, Dgnm = -0.1, Dhnm = -0.1 }
			} });

			// Wmm 2020-2024
			list.Add(new WmmEpoch() { StartDate = 2020, DataList = new List<WmmData>() { 
			new WmmData() { N = 1, M = 0, Gnm = -29404.5, Hnm = 0.0, Dgnm = 6.7, Dhnm = 0.0 },
			new WmmData() { N = 1, M = 1, Gnm = -1450.7, Hnm = 4652.9, Dgnm = 7.7, Dhnm = -25.1 },
			new WmmData() { N = 2, M = 0, Gnm = -2500.0, Hnm = 0.0, Dgnm = -11.5, Dhnm = 0.0 },
			new WmmData() { N = 2, M = 1, Gnm = 2982.0, Hnm = -2991.6, Dgnm = -7.1, Dhnm = -30.2 },
			new WmmData() { N = 2, M = 2, Gnm = 1676.8, Hnm = -734.8, Dgnm = -2.2, Dhnm = -23.9 },
			new WmmData() { N = 3, M = 0, Gnm = 1363.9, Hnm = 0.0, Dgnm = 2.8, Dhnm = 0.0 },
			new WmmData() { N = 3, M = 1, Gnm = -2381.0, Hnm = -82.2, Dgnm = -6.2, Dhnm = 5.7 },
			new WmmData() { N = 3, M = 2, Gnm = 1236.2, Hnm = 241.8, Dgnm = 3.4, Dhnm = -1.0 },
			new WmmData() { N = 3, M = 3, Gnm = 525.7, Hnm = -542.9, Dgnm = -12.2, Dhnm = 1.1 },
			new WmmData() { N = 4, M = 0, Gnm = 903.1, Hnm = 0.0, Dgnm = -1.1, Dhnm = 0.0 },
			new WmmData() { N = 4, M = 1, Gnm = 809.4, Hnm = 282.0, Dgnm = -1.6, Dhnm = 0.2 },
			new WmmData() { N = 4, M = 2, Gnm = 86.2, Hnm = -158.4, Dgnm = -6.0, Dhnm = 6.9 },
			new WmmData() { N = 4, M = 3, Gnm = -309.4, Hnm = 199.8, Dgnm = 5.4, Dhnm = 3.7 },
			new WmmData() { N = 4, M = 4, Gnm = 47.9, Hnm = -350.1, Dgnm = -5.5, Dhnm = -5.6 },
			new WmmData() { N = 5, M = 0, Gnm = -234.4, Hnm = 0.0, Dgnm = -0.3, Dhnm = 0.0 },
			new WmmData() { N = 5, M = 1, Gnm = 363.1, Hnm = 47.7, Dgnm = 0.6, Dhnm = 0.1 },
			new WmmData() { N = 5, M = 2, Gnm = 187.8, Hnm = 208.4, Dgnm = -0.7, Dhnm = 2.5 },
			new WmmData() { N = 5, M = 3, Gnm = -140.7, Hnm = -121.3, Dgnm = 0.1, Dhnm = -0.9 },
			new WmmData() { N = 5, M = 4, Gnm = -151.2, Hnm = 32.2, Dgnm = 1.2, Dhnm = 3.0 },
			new WmmData() { N = 5, M = 5, Gnm = 13.7, Hnm = 99.1, Dgnm = 1.0, Dhnm = 0.5 },
			new WmmData() { N = 6, M = 0, Gnm = 65.9, Hnm = 0.0, Dgnm = -0.6, Dhnm = 0.0 },
			new WmmData() { N = 6, M = 1, Gnm = 65.6, Hnm = -19.1, Dgnm = -0.4, Dhnm = 0.1 },
			new WmmData() { N = 6, M = 2, Gnm = 73.0, Hnm = 25.0, Dgnm = 0.5, Dhnm = -1.8 },
			new WmmData() { N = 6, M = 3, Gnm = -121.5, Hnm = 52.7, Dgnm = 1.4, Dhnm = -1.4 },
			new WmmData() { N = 6, M = 4, Gnm = -36.2, Hnm = -64.4, Dgnm = -1.4, Dhnm = 0.9 },
			new WmmData() { N = 6, M = 5, Gnm = 13.5, Hnm = 9.0, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 6, M = 6, Gnm = -64.7, Hnm = 68.1, Dgnm = 0.8, Dhnm = 1.0 },
			new WmmData() { N = 7, M = 0, Gnm = 80.6, Hnm = 0.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 7, M = 1, Gnm = -76.8, Hnm = -51.4, Dgnm = -0.3, Dhnm = 0.5 },
			new WmmData() { N = 7, M = 2, Gnm = -8.3, Hnm = -16.8, Dgnm = -0.1, Dhnm = 0.6 },
			new WmmData() { N = 7, M = 3, Gnm = 56.5, Hnm = 2.3, Dgnm = 0.7, Dhnm = -0.7 },
			new WmmData() { N = 7, M = 4, Gnm = 15.8, Hnm = 23.5, Dgnm = 0.2, Dhnm = -0.2 },
			new WmmData() { N = 7, M = 5, Gnm = 6.4, Hnm = -2.2, Dgnm = -0.5, Dhnm = -1.2 },
			new WmmData() { N = 7, M = 6, Gnm = -7.2, Hnm = -27.2, Dgnm = -0.8, Dhnm = 0.2 },
			new WmmData() { N = 7, M = 7, Gnm = 9.8, Hnm = -1.9, Dgnm = 1.0, Dhnm = 0.3 },
			new WmmData() { N = 8, M = 0, Gnm = 23.6, Hnm = 0.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 8, M = 1, Gnm = 9.8, Hnm = 8.4, Dgnm = 0.1, Dhnm = -0.3 },
			new WmmData() { N = 8, M = 2, Gnm = -17.5, Hnm = -15.3, Dgnm = -0.1, Dhnm = 0.7 },
			new WmmData() { N = 8, M = 3, Gnm = -0.4, Hnm = 12.8, Dgnm = 0.5, Dhnm = -0.2 },
			new WmmData() { N = 8, M = 4, Gnm = -21.1, Hnm = -11.8, Dgnm = -0.1, Dhnm = 0.5 },
			new WmmData() { N = 8, M = 5, Gnm = 15.3, Hnm = 14.9, Dgnm = 0.4, Dhnm = -0.3 },
			new WmmData() { N = 8, M = 6, Gnm = 13.7, Hnm = 3.6, Dgnm = 0.5, Dhnm = -0.5 },
			new WmmData() { N = 8, M = 7, Gnm = -16.5, Hnm = -6.9, Dgnm = 0.0, Dhnm = 0.4 },
			new WmmData() { N = 8, M = 8, Gnm = -0.3, Hnm = 2.8, Dgnm = 0.4, Dhnm = 0.1 },
			new WmmData() { N = 9, M = 0, Gnm = 5.0, Hnm = 0.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 1, Gnm = 8.2, Hnm = -23.3, Dgnm = -0.2, Dhnm = -0.3 },
			new WmmData() { N = 9, M = 2, Gnm = 2.9, Hnm = 11.1, Dgnm = 0.0, Dhnm = 0.2 },
			new WmmData() { N = 9, M = 3, Gnm = -1.4, Hnm = 9.8, Dgnm = 0.4, Dhnm = -0.4 },
			new WmmData() { N = 9, M = 4, Gnm = -1.1, Hnm = -5.1, Dgnm = -0.3, Dhnm = 0.4 },
			new WmmData() { N = 9, M = 5, Gnm = -13.3, Hnm = -6.2, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 9, M = 6, Gnm = 1.1, Hnm = 7.8, Dgnm = 0.3, Dhnm = 0.0 },
			new WmmData() { N = 9, M = 7, Gnm = 8.9, Hnm = 0.4, Dgnm = 0.0, Dhnm = -0.2 },
			new WmmData() { N = 9, M = 8, Gnm = -9.3, Hnm = -1.5, Dgnm = 0.0, Dhnm = 0.5 },
			new WmmData() { N = 9, M = 9, Gnm = -11.9, Hnm = 9.7, Dgnm = -0.4, Dhnm = 0.2 },
			new WmmData() { N = 10, M = 0, Gnm = -1.9, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 1, Gnm = -6.2, Hnm = 3.4, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 2, Gnm = -0.1, Hnm = -0.2, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 10, M = 3, Gnm = 1.7, Hnm = 3.5, Dgnm = 0.2, Dhnm = -0.3 },
			new WmmData() { N = 10, M = 4, Gnm = -0.9, Hnm = 4.8, Dgnm = -0.1, Dhnm = 0.1 },
			new WmmData() { N = 10, M = 5, Gnm = 0.6, Hnm = -8.6, Dgnm = -0.2, Dhnm = -0.2 },
			new WmmData() { N = 10, M = 6, Gnm = -0.9, Hnm = -0.1, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 10, M = 7, Gnm = 1.9, Hnm = -4.2, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 10, M = 8, Gnm = 1.4, Hnm = -3.4, Dgnm = -0.2, Dhnm = -0.1 },
			new WmmData() { N = 10, M = 9, Gnm = -2.4, Hnm = -0.1, Dgnm = -0.1, Dhnm = 0.2 },
			new WmmData() { N = 10, M = 10, Gnm = -3.9, Hnm = -8.8, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 0, Gnm = 3.0, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 1, Gnm = -1.4, Hnm = 0.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 2, Gnm = -2.5, Hnm = 2.6, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 3, Gnm = 2.4, Hnm = -0.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 4, Gnm = -0.9, Hnm = -0.4, Dgnm = 0.0, Dhnm = 0.2 },
			new WmmData() { N = 11, M = 5, Gnm = 0.3, Hnm = 0.6, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 6, Gnm = -0.7, Hnm = -0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 7, Gnm = -0.1, Hnm = -1.7, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 11, M = 8, Gnm = 1.4, Hnm = -1.6, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 9, Gnm = -0.6, Hnm = -3.0, Dgnm = -0.1, Dhnm = -0.1 },
			new WmmData() { N = 11, M = 10, Gnm = 0.2, Hnm = -2.0, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 11, M = 11, Gnm = 3.1, Hnm = -2.6, Dgnm = -0.1, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 0, Gnm = -2.0, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 1, Gnm = -0.1, Hnm = -1.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 2, Gnm = 0.5, Hnm = 0.5, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 3, Gnm = 1.3, Hnm = 1.3, Dgnm = 0.0, Dhnm = -0.1 },
			new WmmData() { N = 12, M = 4, Gnm = -1.2, Hnm = -1.8, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 12, M = 5, Gnm = 0.7, Hnm = 0.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 6, Gnm = 0.3, Hnm = 0.7, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 7, Gnm = 0.5, Hnm = -0.1, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 8, Gnm = -0.2, Hnm = 0.6, Dgnm = 0.0, Dhnm = 0.1 },
			new WmmData() { N = 12, M = 9, Gnm = -0.5, Hnm = 0.2, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 10, Gnm = 0.1, Hnm = -0.9, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 11, Gnm = -1.1, Hnm = 0.0, Dgnm = 0.0, Dhnm = 0.0 },
			new WmmData() { N = 12, M = 12, Gnm = -0.3, Hnm = 0.5, Dgnm = -0.1, Dhnm = -0.1 }
			} });

			// The caller receives this list itself, so any later change to the list would be seen
			// by every lookup that reads _Epochs.
			return list;
		}
	}
}
