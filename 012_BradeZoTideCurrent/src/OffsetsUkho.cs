/*
 * Groups a secondary station's time differences with two sets of height differences, primary and
 * secondary.
 */
namespace BradeZo.TideCurrent
{
    internal sealed class OffsetsUkho
    {
        public TimeDifferencesAndIntervalsOfSecondaryStation TimeDifferencesAndIntervalsOfSecondaryStation;
        public HeightDifferences HeightDifferencesOfPrimaryStation;
        public HeightDifferences HeightDifferencesOfSecondaryStation;
    }
}
