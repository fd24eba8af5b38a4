/*
 * Chooses between Departure (0, the default) and Arrival (1).
 */
namespace BradeZo.Model.UserObject
{
    [System.Reflection.Obfuscation]
    public enum CollapsedRouteDisplayType
    {
        Departure,
        Arrival
    }
}
