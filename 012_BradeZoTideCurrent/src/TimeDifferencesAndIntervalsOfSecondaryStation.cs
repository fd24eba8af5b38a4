/*
 * Mutable holder for a secondary station's high- and low-water time differences and four interval
 * tuples; all members are public fields, left at their default values by the empty constructor.
 */
namespace BradeZo.TideCurrent
{
	internal sealed class TimeDifferencesAndIntervalsOfSecondaryStation
	{
		public double FirstHWTimeDifferenceHours;
		public double SecondHWTimeDifferenceHours;
		public double FirstLWTimeDifferenceHours;
		public double SecondLWTimeDifferenceHours;
		public double LWTimeDifferenceHours;
		public double HWTimeDifferenceHours;
		public IntervalTimesTuple FirstIntervalTimeOfHW;
		public IntervalTimesTuple SecondIntervalTimeOfHW;
		public IntervalTimesTuple FirstIntervalTimeOfLW;
		public IntervalTimesTuple SecondIntervalTimeOfLW;

		public TimeDifferencesAndIntervalsOfSecondaryStation()
		{
		}
	}
}
