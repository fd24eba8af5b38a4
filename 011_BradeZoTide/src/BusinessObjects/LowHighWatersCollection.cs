using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// LowHighWatersCollection.
	/// </summary>
	class LowHighWatersCollection : List<LowHighWaters>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LowHighWatersCollection"/> class.
		/// </summary>
		/// <param name="lowTides">The low tides.</param>
		/// <param name="highTides">The high tides.</param>
		/// <param name="lowTideShift">The low tide shift.</param>
		/// <param name="highTideShift">The high tide shift.</param>
		public LowHighWatersCollection( List<Date> lowTides, 
			List<Date> highTides, 
			Duration lowTideShift, 
			Duration highTideShift)
		{
			//Loop the low tides.
			foreach( Date time in lowTides )
			{
				Date newDate = time;

				// A shift is applied only when both the date and the shift are non-empty; an empty
				// date stays empty.
				if ((!newDate.IsEmpty) && (!lowTideShift.IsEmpty)) newDate = newDate.Add(lowTideShift);

				// Coefficient and height are left at zero here; only the time and the type are
				// known.
				LowHighWaters newItem = new LowHighWaters(newDate, LowHighType.Low, 0, Distance.Zero);

				this.Add(newItem);
			}

			//Loop the high tides.
			foreach (Date time in highTides)
			{
				Date newDate = time;

				if ((!newDate.IsEmpty) && (!highTideShift.IsEmpty)) newDate = newDate.Add(highTideShift);

				LowHighWaters newItem = new LowHighWaters(newDate, LowHighType.High, 0, Distance.Zero);

				this.Add(newItem);
			}

			//Sorts the list.
			this.Sort((a, b) => a.Date.CompareTo(b.Date));
		}

		public bool FindSurroundingTides(Date date, out LowHighWaters before, out LowHighWaters after, out TideDirection direction)
		{
			//Find the last index of the item smaller or equal.
			int index = this.FindLastIndex(a => a.Date <= date);

			//Check if we have index.
			if ((index >= 0) && (index < this.Count - 1))
			{
				after = this[index+1];
				before = this[index];

				// After a low water the tide rises, after a high water it falls.
				direction = (before.LowHighType == LowHighType.Low) ? TideDirection.Raising : TideDirection.Falling;

				return true;
			}
			else
			{
				// On failure, empty placeholders are returned with direction Raising and false.
				before = new LowHighWaters(Date.Empty, LowHighType.Low, 0, Distance.Zero);
				after = new LowHighWaters(Date.Empty, LowHighType.Low, 0, Distance.Zero);
				direction = TideDirection.Raising;

				return false;
			}
		}

		public List<LowHighWaters> FindFourSurroundingTides(Date date)
		{
			List<LowHighWaters> retval = new List<LowHighWaters>();
			//Find the last index of the item smaller or equal.
			int index = this.FindLastIndex(a => a.Date <= date);

			//Check if we have index.
			if ((index >= 0) && (index < this.Count))
			{
				if (index - 1 >= 0)
				{
					retval.Add(this[index - 1]);
				}

				retval.Add(this[index]);

				if (index + 1 < this.Count)
				{
					retval.Add(this[index + 1]);
				}

				if (index + 2 < this.Count)
				{
					retval.Add(this[index + 2]);
				}
			}

			return retval;
		}
	}
}
