/*
 * Internal class with only an empty constructor and no data or behavior.
 */
namespace BradeZo.Model.CZone
{
	class CZoneDevice
	{
		public CZoneDevice()
		{
		}
	}
}
