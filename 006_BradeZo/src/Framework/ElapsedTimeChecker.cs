/*
 * Reports whether a set number of milliseconds has passed since the last Reset, using a Stopwatch.
 * IsTimeReached is true before the first Reset, so the first CheckTimeAndResetIfElapsed call
 * succeeds at once and starts the timing.
 */
using System;
using System.Diagnostics;

namespace BradeZo.Framework
{
	public class ElapsedTimeChecker: IDisposable
	{
		long _TicksThreshold;
		Stopwatch _Stopwatch;
		Boolean _FirstTime;
		
		public ElapsedTimeChecker(int millisecondThreshold)
		{
			this._Stopwatch = Stopwatch.StartNew();
			// Converts milliseconds to Stopwatch ticks, for example 500 ms at 10,000,000 ticks per
			// second gives 5,000,000 ticks; the product is computed as long.
			this._TicksThreshold = (millisecondThreshold * Stopwatch.Frequency) / 1000;
			this._FirstTime = true;
		}
		
		public void ChangeThreshold(int millisecondThreshold)
		{
			this._TicksThreshold = (millisecondThreshold * Stopwatch.Frequency) / 1000;
			// Restarts timing and clears the first-time state, so the new threshold is measured
			// from now.
			this.Reset();
		}
		
		public Boolean IsTimeReached
		{
			get
			{
				return this._FirstTime || (this._Stopwatch.ElapsedTicks > this._TicksThreshold);
			}
		}
		
		public Int64 ElapsedMs
		{
			get
			{
				long returnValue;
				if (!this._FirstTime)
				{
					returnValue = this._Stopwatch.ElapsedMilliseconds;
				}
				else
				{
					// Before the first Reset this reports 0, although the stopwatch has run since
					// construction.
					returnValue = 0;
				}

				return returnValue;
			}
		}
		
		public void Reset()
		{
			this._Stopwatch.Reset();
			this._Stopwatch.Start();
			this._FirstTime = false;
		}
		
		public Boolean CheckTimeAndResetIfElapsed()
		{
			Boolean returnValue = this.IsTimeReached;
			if (returnValue)
			{
				this.Reset();
			}

			return returnValue;
		}
		
		public void Dispose()
		{
			Dispose(true);      
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(Boolean disposing)
		{
			if(disposing)
			{
				this._Stopwatch = null;
				this._TicksThreshold = 0;
			}
		}
	}
}
