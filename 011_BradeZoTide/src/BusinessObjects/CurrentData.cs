using System;
using System.Diagnostics;
using BradeZo.TideCurrent;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Tide.BusinessObjects
{
	[DebuggerDisplay( "Min={_Min}, Max={_Max}, UtcDate={_UtcDate}" )]
	public sealed class CurrentData : IDated
	{
		private readonly Prediction24HCurrent _Prediction;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly Speed _Min;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly Speed _Max;

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		private readonly Date _UtcDate;

		/// <summary>
		/// Initializes a new instance of the <see cref="CurrentData"/> class.
		/// </summary>
		/// <param name="prediction">The prediction.</param>
		/// <param name="utcDate">The UTC date.</param>
		public CurrentData( Prediction24HCurrent prediction, Date utcDate )
		{
			// The day's minimum and maximum are read once here and kept; a null prediction throws
			// at this call.
			prediction.GetMinMaxInKnot( out float min, out float max );

			this._Prediction = prediction;
			this._UtcDate = utcDate;

            this._Min = Speed.FromKnot( min );
            this._Max = Speed.FromKnot( max );
		}

		/// <summary>
		/// Gets the min speed for the day.
		/// </summary>
		public Speed Min { get { return this._Min; } }

		/// <summary>
		/// Gets the max speed for the day.
		/// </summary>
		public Speed Max { get { return this._Max; } }

		public Date Date { get { return this._UtcDate; } }

		/// <summary>
		/// Gets the speed for date.
		/// </summary>
		/// <param name="utcDate">The UTC date.</param>
		/// <returns></returns>
		public Speed GetSpeedForDate( Date utcDate )
		{
			DateTime d = utcDate.ToDateTime();

            // Speed is worked out from the stored day prediction, so a date outside that day
            // depends on how the prediction handles it.
            double value = this._Prediction.AmplitudeKnotsAtSpecificTime(d);
			
			return Speed.FromKnot( value );
		}

		/// <summary>
		/// Only compiled into DEBUG builds; the constructor does not call it.
		/// </summary>
		[Conditional( "DEBUG" )]
		private static void ThrowIfNull( Prediction24HCurrent prediction )
		{
			if( prediction == null )
				throw new ArgumentNullException( "prediction" );
		}
	}
}
