/*
 * Plain row of mean-level values. It holds an Id, a day count from full or new moon, and nine
 * doubles: one at springs, one for each offset of one to seven days before or after, and an
 * average. It has no logic, and callers fill and read every property.
 */
using System.Reflection;

namespace BradeZo.TideCurrent.Data
{
	[Obfuscation]
	internal class FortnightlyShallowWaterCorrection
	{
		public int Id { get; set; }

		public int DaysAfterFullOrNewMoon { get; set; }

		public double MeanLevelAtSprings { get; set; }

		public double MeanLevelOneDayBeforeOrAfterSprings { get; set; }

		public double MeanLevelTwoDaysBeforeOrAfterSprings { get; set; }

		public double MeanLevelThreeDaysBeforeOrAfterSprings { get; set; }

		public double MeanLevelFourDaysBeforeOrAfterSprings { get; set; }

		public double MeanLevelFiveDaysBeforeOrAfterSprings { get; set; }

		public double MeanLevelSixDaysBeforeOrAfterSprings { get; set; }

		public double MeanLevelSevenDaysBeforeOrAfterSprings { get; set; }

		public double MeanLevelAverage { get; set; }
	}
}
