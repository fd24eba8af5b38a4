/*
 * Pairs a UTC time with a signed current amplitude. Comparison, equality and hashing all use Date
 * alone, so points at the same time are equal whatever their amplitude.
 */
namespace BradeZo.TideCurrent
{
	using System;

	/// <summary>
	/// Describe a point date/tide amplitude
	/// </summary>
	internal sealed class DataPoint : IComparable<DataPoint>
	{
		public DataPoint(DateTime date, double amplitude)
		{
			this.Date = date;
			this.Amplitude = amplitude;
		}

		/// <summary>
		/// Universal date and time
		/// </summary>
		public DateTime Date { get; private set; }

		/// <summary>
		/// Amplitude in knots
		/// </summary>
		public double Amplitude { get; private set; }

		public static bool operator >(DataPoint left, DataPoint right)
		{
			// null == left calls the overloaded == below, which settles nulls with
			// ReferenceEquals, so this test does not recurse.
			if (null == left)
			{
				return false;
			}

			return left.CompareTo(right) > 0;
		}

		public static bool operator <(DataPoint left, DataPoint right)
		{
			if (null == left)
			{
				return false;
			}

			return left.CompareTo(right) < 0;
		}

		public static bool operator ==(DataPoint left, DataPoint right)
		{
			if (ReferenceEquals(left, null))
			{
				return ReferenceEquals(right, null);
			}

			return left.CompareTo(right) == 0;
		}

		public static bool operator !=(DataPoint left, DataPoint right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Null and objects that are not DataPoint are never equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			DataPoint dataPoint = obj as DataPoint;
			if (null==dataPoint)
			{
				return false;
			}

			return this.CompareTo(dataPoint) == 0;
		}

		/// <summary>
		/// Uses Date only, matching Equals and ==.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Date.GetHashCode();
		}

		#region IComparable<DataPoint> Members

		/// <summary>
		/// A null other counts as smaller, so any point is greater than null.
		/// </summary>
		public int CompareTo(DataPoint other)
		{
			if (null == other)
			{
				return 1;    //  considered greater than empty values
			}

			return this.Date.CompareTo(other.Date);
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Comparison delegate for List.Sort that orders the earliest first and places nulls last.
		/// </summary>
		public static int SortByDateAscending(DataPoint one, DataPoint another)
		{
			if (null == one)
			{
				return null == another ? 0 : 1;    //  considered greater than empty values
			}

			if (null == another)
			{
				return -1;    //  considered greater than empty values
			}

			return one.CompareTo(another);
		}
		#endregion
	}
}
