/*
 * Derives the trail's point spacing from its maximum length and point capacity. The time gap is
 * 100 per-point shares and never under 10 s; the distance limit reuses that second count as meters
 * and never goes under 100.
 */
using System;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
	public class OwnShipTrail : MobileTrail
	{
		public OwnShipTrail(int maximumPointCount, Duration maximumLength)
			: base(maximumPointCount, maximumLength)
		{ }

		protected override double ComputeMaxMercatorMeterDistanceBetweenPoints()
		{
			return Math.Max(ComputeMaxDurationBetweenPoints().TotalSeconds, 100.0);
		}

		protected override Duration ComputeMaxDurationBetweenPoints()
		{
			return AtomicTypes.Services.Mathematics.Max(
				MaximumLength / (double)Points.Capacity * 100,
				Duration.FromHourMinuteSecond(0, 0, 10)
				);
		}

		/// <summary>
		/// Returns the power of two at or below the seconds per point: 3600 s over 100 points gives
		/// 36, log2 is 5.17, which truncates to 5, so 32.
		/// </summary>
		public int GetDownSampling()
		{
			double d = MaximumLength.TotalSeconds / Points.Capacity;
			double d2 = Math.Log(d, 2);
			double d3 = Math.Pow(2.0, (int)d2);
			return (int)d3;
		}
	}
}
