/*
 * Declares eco-routing route detection, CSV import into a user layer, and routing time-zone modes.
 */
using BradeZo.Model.UserObject;

namespace BradeZo.Model.EcoRouting
{
    public interface IEcoRoutingApi
    {
        bool IsEcoRoutingRoute(Route route);
        void ImportFromCsv(string filePath, UserLayer userLayer);
    }

    public enum RoutingTimeZoneMode
    {
        HarbourLocalTime,
        Utc,
        PcTime
    }
}
