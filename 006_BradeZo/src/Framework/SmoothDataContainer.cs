/*
 * Keeps the latest value and date for each named datum and passes them to one shared Smoother2,
 * whose per-name history turns repeated reads into smoothed values. SetData overwrites any earlier
 * entry for the same name.
 */
using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.Framework
{
	public class SmoothDataContainer
	{
		Dictionary<string, DateAndValue> _Data = new Dictionary<string, DateAndValue>();
		Smoother2 _Smoother = new Smoother2();
		
		public void SetData(string dataName, object value, Date date)
		{
			this._Data[dataName] = new DateAndValue() { Value = value, Date = date };
		}
		
		public T GetData<T>(string dataName, T defaultValue)
		{
			DateAndValue value;
			if (this._Data.TryGetValue(dataName, out value))
			{
				// The stored object must be a boxed T, or the cast throws.
				return (T)value.Value;
			}

			return defaultValue;
		}
		
		public T GetSmoothData<T>(string dataName, Date date, T defaultValue)
		where T: struct
		{
			DateAndValue value;
			if (this._Data.TryGetValue(dataName, out value))
			{
				// Reads that see the same stored date again do not add a sample; they only
				// re-interpolate the current pair.
				return this._Smoother.SmoothIt(dataName, (T)value.Value, value.Date, date, defaultValue);
			}
			
			return defaultValue;
		}
		
		private class DateAndValue
		{
			public object Value { get; set; }
			public Date Date { get; set; }
		}
	}
}
