using System;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Tide.BusinessObjects
{
	/// <summary>
	/// SecondaryCurrentInfos.
	/// </summary>
	class SecondaryCurrentInfos
	{
		#region Fields
		/// <summary>
		/// Offsets and factors for deriving a secondary station from a primary one: added times
		/// shift the maximum and minimum, added speeds and multipliers scale them.
		/// </summary>
		private Duration _AddMaxTime;
		private Duration _AddMinTime;
		/// <summary>
		/// These are speeds, despite the Height in the names.
		/// </summary>
		private Speed _AddMaxHeight;
		private Speed _AddMinHeight;
		private double _MultiplyMaxHeight;
		private double _MultiplyMinHeight;
		#endregion

		#region Properties
		/// <summary>
		/// Gets the add max time.
		/// </summary>
		public Duration AddMaxTime
		{
			get { return this._AddMaxTime; }
		}

		/// <summary>
		/// Gets the add min time.
		/// </summary>
		public Duration AddMinTime
		{
			get { return this._AddMinTime; }
		}

		/// <summary>
		/// Gets the add max height.
		/// </summary>
		public Speed AddMaxHeight
		{
			get { return this._AddMaxHeight; }
		}

		/// <summary>
		/// Gets the add min height.
		/// </summary>
		public Speed AddMinHeight
		{
			get { return this._AddMinHeight; }
		}

		/// <summary>
		/// Gets the multiply max height.
		/// </summary>
		public double MultiplyMaxHeight
		{
			get { return this._MultiplyMaxHeight; }
		}

		/// <summary>
		/// Gets the multiply min height.
		/// </summary>
		public double MultiplyMinHeight
		{
			get { return this._MultiplyMinHeight; }
		}

		/// <summary>
		/// Gets the time zone.
		/// </summary>
		public Duration TimeZone { get; private set; }

		/// <summary>
		/// Gets the min before flood time adjust.
		/// </summary>
		public Duration MinBeforeFloodTimeAdjust
		{
			// Time adjustments before the flood and before the ebb, kept with private setters like
			// the time zone.
			get;
			private set;
		}

		/// <summary>
		/// Gets the min before ebb time adjust.
		/// </summary>
		public Duration MinBeforeEbbTimeAdjust
		{
			get;
			private set;
		} 
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="SecondaryCurrentInfos"/> class.
		/// </summary>
		/// <param name="addMaxTime">The add max time.</param>
		/// <param name="addMinTime">The add min time.</param>
		/// <param name="addMaxHeight">The add max height.</param>
		/// <param name="addMinHeight">The add min height.</param>
		/// <param name="multiplyMaxHeight">The multiply max height.</param>
		/// <param name="multiplyMinHeight">The multiply min height.</param>
		/// <param name="timezone">The timezone.</param>
		/// <param name="minBeforeFloodTimeAdjust">The min before flood time adjust.</param>
		/// <param name="minBeforeEbbTimeAdjust">The min before ebb time adjust.</param>
		public SecondaryCurrentInfos( Duration addMaxTime , Duration addMinTime , Speed addMaxHeight , Speed addMinHeight , double multiplyMaxHeight , double multiplyMinHeight , Duration timezone , Duration minBeforeFloodTimeAdjust , Duration minBeforeEbbTimeAdjust  )
		{
			// Every value is fixed once here; there are no public setters.
			this._AddMaxTime = addMaxTime;
			this._AddMinTime = addMinTime;
			this._AddMaxHeight = addMaxHeight;
			this._AddMinHeight = addMinHeight;
			this._MultiplyMaxHeight = multiplyMaxHeight;
			this._MultiplyMinHeight = multiplyMinHeight;
			this.TimeZone = timezone;
			this.MinBeforeFloodTimeAdjust = minBeforeFloodTimeAdjust;
			this.MinBeforeEbbTimeAdjust = minBeforeEbbTimeAdjust;
		} 
		#endregion
	}
}
