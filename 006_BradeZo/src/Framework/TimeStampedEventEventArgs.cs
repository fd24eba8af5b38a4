/*
 * Event arguments carrying an elapsed time in milliseconds; Reset sets it back to zero so the
 * instance can be reused.
 */
using System;

namespace BradeZo.Framework
{
	public class TimeStampedEventEventArgs: EventArgs
	{
		private long _ElapsedTimeInMs;
		
		public Int64 ElapsedTimeInMs
		{
			get { return _ElapsedTimeInMs; }
			set { _ElapsedTimeInMs = value; }
		}
		
		public void Reset()
		{
			this._ElapsedTimeInMs = 0;
		}
	}
}
