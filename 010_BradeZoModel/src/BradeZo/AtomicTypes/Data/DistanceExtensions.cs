namespace BradeZo.AtomicTypes.Data
{
	public static class DistanceExtensions
	{
		/// <summary>
		/// The distance without its sign. Empty stays empty.
		/// </summary>
		public static Distance Abs(this Distance distance)
		{
			return distance.IsEmpty || distance >= Distance.Zero ? distance : -distance;
		}
	}
}
