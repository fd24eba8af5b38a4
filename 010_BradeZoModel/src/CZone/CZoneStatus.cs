/*
 * A named status tagged as either a notification or an alarm.
 */
namespace BradeZo.Model.CZone
{
	public class CZoneStatus
	{
		public enum StatusType
		{
			Notification = 0,
			Alarm
		}

		public string StatusName;
		public StatusType Type;
	}
}
