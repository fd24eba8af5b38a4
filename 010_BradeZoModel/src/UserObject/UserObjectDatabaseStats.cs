using BradeZo.Model.UserObject;

namespace BradeZo.Model.UserObject
{
	/// <summary>
	/// Contain statistics for <see cref="IUserObject"/> class geometry objects.
	/// </summary>
	public class UserObjectDatabaseStats
	{
		/// <summary>
		/// Name of the database,
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Live count (item count excluding items marked to be deleted).
		/// </summary>
		public int LiveCount { get; set; }

		/// <summary>
		/// Deleted count (item marked to be deleted).
		/// </summary>
		public int DeletedCount { get; set; }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name">Name of the object type.</param>
		public UserObjectDatabaseStats(string name)
		{
			// The counts start at zero and are set afterwards by whoever fills in the statistics.
			Name = name;
		}
	}
}
