/*
 * Reports one sensor type and answers two capability queries for each RadarCapability.
 */
namespace BradeZo.Model.Radar
{
    public interface ILocalRadarTypeProvider
    {
        RadarSensorType RadarSensorType { get; }

        bool CanDo(RadarCapability radarCapability);
        bool CanDoNow(RadarCapability radarCapability);
    }
}
