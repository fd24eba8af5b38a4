/*
 * Byte-backed route kinds as stored in the database, with explicit numeric values.
 */
namespace BradeZo.UserObject
{
    [System.Reflection.Obfuscation]
    public enum DatabaseRouteType : byte
    {
        BasicRoute = 0,
        RoutingRoute = 1,
        Surface = 2,
        BoundaryCircle = 3,
        Divider = 4,
        Cruise = 5,
    }
}
